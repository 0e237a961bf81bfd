/*
 * Describes one action point on an image to be rendered: a region given by a type, a position and
 * a size, the image it belongs to, an optional ucImageCrop control, and a list of destination
 * point and image pairs. Every member is a private field behind a plain get/set property. Nothing
 * is checked or computed here, so keeping the sizes, the parent reference and the destination list
 * consistent is up to the code that fills them in.
 */
using System.Collections.Generic;
 
using System.Windows;
using System.Windows.Controls;


namespace ChristmasScratchpadStory.RenderEverything
{
    //this is the parent image/ action point class. Can be 1..* , see AppDestinationPointAndImage
  public  class AppActionPointToImage
    {
        private string idCurrentActionPoint;
        private string actionPointType;
        private double positionX;
        private double positionY;
        private double widthX;
        private double heightY;


        

        
        /// <summary>
        /// Created empty in the constructor so destinations can be added without a null check; the
        /// setter can still replace it with another list or with null.
        /// </summary>
        private List<AppDestinationPointAndImage> destinationActionPointAndImage;
        /// <summary>
        /// Back reference to the owning image; null until assigned.
        /// </summary>
        private AppImageToBeRendered referenceToParentImageToBeRendered;
        /// <summary>
        /// Crop control tied to this point, if any; null by default.
        /// </summary>
        private ucImageCrop imageCrop;
        

        /// <summary>
        /// Defaults are an empty id, type "RECTANGLE", zero position and size, no parent and no
        /// crop control. The rectangle has zero width and height until WidthX and HeightY are set.
        /// </summary>
        public AppActionPointToImage()
        {
            idCurrentActionPoint = string.Empty;
            destinationActionPointAndImage = new List<AppDestinationPointAndImage>();
            referenceToParentImageToBeRendered = null;
            actionPointType = "RECTANGLE";
            positionX = 0;
            positionY = 0;
            widthX = 0;
            heightY = 0;
            imageCrop = null;

        }

        public string IdCurrentActionPoint
        {
            get { return idCurrentActionPoint; }
            set { idCurrentActionPoint = value; }
        }

        public string ActionPointType
        {
            get { return actionPointType; }
            set { actionPointType = value; }
        }


        public double PositionX
        {
            get { return positionX; }
            set { positionX = value; }
        }

        public double PositionY
        {
            get { return positionY; }
            set { positionY = value; }
        }


        public List<AppDestinationPointAndImage> DestinationActionPointAndImage
        {
            get { return destinationActionPointAndImage; }
            set { destinationActionPointAndImage = value; }
        }

        public double WidthX
        {
            get { return widthX; }
            set { widthX = value; }
        }

        public double HeightY
        {
            get { return heightY; }
            set { heightY = value; }
        }

        public ucImageCrop ImageCrop
        {
            get { return imageCrop; }
            set { imageCrop = value; }
        
        }

        public AppImageToBeRendered ReferenceToParentImageToBeRendered
        {   
                    
            get {return referenceToParentImageToBeRendered;}
            set {referenceToParentImageToBeRendered =value;}
        }



    
    }
}
