/*
 * Declares a callback that receives a draggable item's image source and rotation angle.
 */
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace ChristmasScratchpadStory.Interfaces
{
    public interface InterfaceListenToLastSelectedUcDraggable
    {
        void SetOriginalImageTo(ucDraggable lastUcClickedParam , ImageSource imageSourceParam , double angleParam);



    }
}
