namespace WPFProjectFilters
{
    /// <summary>
    /// the parameters handed to a filter; what each property holds depends on the filter (int, byte, float, double,
    /// bool, string, System.Drawing.Color or a selection); a filter reads only its own properties
    /// </summary>
    public class AppFilterContainerObject
    {
        public object Property1 { get; set; }
        public object Property2 { get; set; }
        public object Property3 { get; set; }
        public object Property4 { get; set; }
        public object Property5 { get; set; }
    }
}
