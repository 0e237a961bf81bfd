namespace ChristmasScratchpadStory
{
    /// <summary>
    /// What CustomMessageWindow shows: texts, picture (AppPrimaryDefs.ERROR_TYPE_*) and buttons.
    /// </summary>
    public class AppCustomMessageWindow
    {
        public string Title { get; set; }
        public string UserText { get; set; }
        public string UserDetails { get; set; }
        public string DeveloperDetails { get; set; }
        public int PictureType { get; set; }
        public int ButtonType { get; set; }
        public bool IsShowingDetails { get; set; }
    }
}
