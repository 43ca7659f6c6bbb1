/*
 * Groups the video and database files recorded under one named hour. In XML the name is an
 * attribute, and each file is a repeated VideoFile or DBFile child element directly under Hour,
 * with no wrapper element. The collection getters create an empty collection on first read, so
 * callers never see null even when the XML had no such children.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Log
{
    [Serializable()]
    [XmlType(TypeName="Hour")]
    public class Hour
    {

        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlAttribute(AttributeName="name", DataType="string")] 
        public string __name;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type=typeof(VideoFile), ElementName="VideoFile", IsNullable=false)] 
        public VideoFileCollection    __VideoFileCollection;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type=typeof(DBFile), ElementName="DBFile", IsNullable=false)] 
        public DBFileCollection    __DBFileCollection;
        
        [XmlIgnore()]
        public string name
        {
            get{
                return __name;
            }
            set
            {
                __name = value;
            }
        }

        [XmlIgnore()]
        public VideoFileCollection VideoFileCollection
        {
            get
            {
                if (__VideoFileCollection == null)
                    __VideoFileCollection = new VideoFileCollection();
                return __VideoFileCollection;
            }
            set
            {
                // Setting null is allowed; the next get replaces it with a fresh empty collection.
                __VideoFileCollection = value;
            }
        }

        [XmlIgnore()]
        public DBFileCollection DBFileCollection
        {
            get
            {
                if (__DBFileCollection == null)
                    __DBFileCollection = new DBFileCollection();
                return __DBFileCollection;
            }
            set
            {
                __DBFileCollection = value;
            }
        }

    
        } // class Hour

} // namespace 
