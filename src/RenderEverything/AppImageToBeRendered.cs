/*
 * Plain data holder for one image to be rendered: its id, its action points, its on-canvas width
 * and height, and a reference to the draggable element it came from. Nothing here computes or
 * checks values. The start-action-point flag is set by callers and is not derived from the list.
 */
using System.Collections.Generic;

namespace ChristmasScratchpadStory.RenderEverything
{
    public class AppImageToBeRendered
    {
        private string idCurrentImage;
        private List<AppActionPointToImage> listOfActionPoints;
        private bool hasAtLeastOneStartActionPoint;
        private double widthOfImageOnCanvas;
        private double heightOfImageOnCanvas;
        private ucDraggable referenceToActualImageOnCanvas;

        /// <summary>
        /// Defaults: empty id, an empty list that is never null at construction, zero size, flag
        /// false and no canvas reference.
        /// </summary>
        public AppImageToBeRendered()
        {
            idCurrentImage = string.Empty;
            listOfActionPoints = new List<AppActionPointToImage>();
            widthOfImageOnCanvas = 0;
            heightOfImageOnCanvas = 0;
            hasAtLeastOneStartActionPoint = false;
            referenceToActualImageOnCanvas = null;
        }

        public string IdCurrentImage
        {
            get { return idCurrentImage; }
            set { idCurrentImage = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so points added by a caller change this
        /// object directly. The setter can replace the list, including with null.
        /// </summary>
        public List<AppActionPointToImage> ListOfActionPoints
        {
            get { return listOfActionPoints; }
            set { listOfActionPoints = value; }
        }

        public double WidthOfImageOnCanvas
        {
            get { return widthOfImageOnCanvas; }
            set { widthOfImageOnCanvas = value; }
        }

        public double HeightOfImageOnCanvas
        {
            get { return heightOfImageOnCanvas; }
            set { heightOfImageOnCanvas = value; }
        }

        public bool HasAtLeastOneStartActionPoint
        {
            get { return hasAtLeastOneStartActionPoint; }
            set { hasAtLeastOneStartActionPoint = value; }
        }

        /// <summary>
        /// Links the render description back to the draggable element on the canvas; it stays null
        /// until a caller sets it.
        /// </summary>
        public ucDraggable ReferenceToActualImageOnCanvas
        {
            get { return referenceToActualImageOnCanvas; }
            set { referenceToActualImageOnCanvas = value; }
        }
    }
}
