/*
 * Pairs a destination image control with an action-point control, keeps a string id for each, and
 * holds the text to show for that destination. The ids and text start as empty strings and the two
 * control references start as null. Ids and controls are set through separate properties, so this
 * class does not keep an id matched to its control.
 */
namespace ChristmasScratchpadStory.RenderEverything
{
    public class AppDestinationPointAndImage
    {
        private string idDestinationImage;
        private string idDestinationActionPoint;
        /// <summary>
        /// Null until assigned. Code that reads this must handle the case where only the id has
        /// been set so far.
        /// </summary>
        private ucDraggable actualDestinationImage;
        /// <summary>
        /// Null until assigned, like the destination image.
        /// </summary>
        private ucImageCrop actualDestinationActionPoint;
        private string textToShowForThisDestination;

        public AppDestinationPointAndImage()
        {
            this.idDestinationImage = string.Empty;
            this.idDestinationActionPoint = string.Empty;
            this.textToShowForThisDestination = string.Empty;
            this.actualDestinationImage = null;
            this.actualDestinationActionPoint = null;
        }

        public string IdDestinationImage        
        {
            get
            {
                return this.idDestinationImage;
            }
            set
            {
                this.idDestinationImage = value;
            }
        }

        public string IdDestinationActionPoint
        {
            get
            {
                return this.idDestinationActionPoint;
            }
            set
            {
                this.idDestinationActionPoint = value;
            }
        }

        public string TextToShowForThisDestination
        {
            get
            {
                return this.textToShowForThisDestination;
            }
            set
            {
                this.textToShowForThisDestination = value;
            }
        }

        public ucDraggable ActualDestinationImage
        {
            get
            {
                return this.actualDestinationImage;
            }
            set
            {
                this.actualDestinationImage = value;
            }
        }

        public ucImageCrop ActualDestinationActionPoint
        {
            get
            {            
                return this.actualDestinationActionPoint;
            }
            set
            {
                this.actualDestinationActionPoint = value;
            }
        }
    }
}
