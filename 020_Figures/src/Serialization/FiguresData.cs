using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Figures.Serialization
{
    /// <summary>
    /// One figure as stored in the settings: its class name in Figures.Implementation and its key vertices.
    /// </summary>
    public class FigureData
    {
        [XmlAttribute]
        public string Type { get; set; }
        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public string Caption { get; set; }
        [XmlAttribute]
        public Guid Guid { get; set; }

        public List<Vertex> Vertices { get; set; }
    }

    /// <summary>
    /// The figures of one area (the AREA parameter of a plug-in).
    /// </summary>
    public class FiguresData
    {
        public FiguresData()
        {
            Figures = new List<FigureData>();
        }

        public List<FigureData> Figures { get; set; }
    }
}
