/*
 * Holds the settings for a border-trimming filter: an action name, a position name and a colour,
 * each read and written through a plain property with no checks.
 */
using System.Drawing;

namespace ChristmasScratchpadStory.ImageFilterDefinitions
{
    public class AppFilterDefinitionBorderTrimming
    {
        private string actionName;
        private string positionName;
        private Color selectedColor;

        public AppFilterDefinitionBorderTrimming()
        {
            this.actionName = string.Empty;
            this.positionName = string.Empty;
            // Defaults to opaque white (alpha, red, green and blue all 255); both names start
            // empty.
            this.selectedColor = Color.FromArgb(255, 255, 255, 255);
        }

        public string ActionName
        {
            get { return actionName; }
            set { actionName = value; }
        }

        public string PositionName
        {
            get { return positionName; }
            set { positionName = value; }
        }

        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; }
        }

    }
}
