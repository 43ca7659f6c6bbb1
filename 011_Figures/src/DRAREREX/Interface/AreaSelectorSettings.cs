namespace DRAREREX.Interface
{
    /// <summary>
    /// A figure as kept in the settings: its type name and its points in whole percent of the picture.
    /// </summary>
    public class AreaSelectorSettings
    {
        public string FigureType { get; set; }
        public string Vertex1X { get; set; }
        public string Vertex1Y { get; set; }
        public string Vertex2X { get; set; }
        public string Vertex2Y { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string AdditionalInformation { get; set; }
    }
}
