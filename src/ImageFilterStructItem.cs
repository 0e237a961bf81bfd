using System;

namespace ChristmasScratchpadStory
{
    /// <summary>
    /// Stores filter info to be displayed on screen
    /// </summary>
    public struct ImageFilterStructItem
    {
        //Properties
        private String firstColumn;
        /// <summary>
        /// Compared upper-cased against fixed names when a row is double-clicked. Items put in the
        /// list need a non-null value here, or ToUpper throws.
        /// </summary>
        private String filterName;
        private String filterDescription;

        /// <summary>
        /// Constructor
        /// </summary>
        public ImageFilterStructItem(String firstColumnParam, String filterNameParam, String filterDescriptionParam)
        {
            // All three fields are taken from the arguments as given, and none is checked for
            // null. A default instance of this struct holds null in every field.
            this.firstColumn = firstColumnParam;
            this.filterName = filterNameParam;
            this.filterDescription = filterDescriptionParam;
        }//End of Constructor

        //**************
        //Properties
        //**************
        public String FirstColumn
        {
            get { return firstColumn; }
            set { firstColumn = value; }
        }//End of FirstColumn

        /// <summary>
        /// Must match a name tested in the double-click handler, ignoring case, for the row to open
        /// a filter window.
        /// </summary>
        public String FilterName
        {
            get { return filterName; }
            set { filterName = value; }
        }//End of FilterName

        /// <summary>
        /// Display text only. No code path reads it apart from the list binding.
        /// </summary>
        public String FilterDescription
        {
            get { return filterDescription; }
            set { filterDescription = value; }
        }//End of FilterDescription
    }
}
