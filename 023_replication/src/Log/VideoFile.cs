/*
 * Describes one video file in the log as an XML element with five attributes: name, md5, and the
 * creation, last-access and last-write times. Every value, the times included, is a string, so the
 * format written is whatever the caller put in and nothing is parsed on load. The public __ fields
 * hold the data and carry the XmlAttribute names, while the lower-case properties are XmlIgnore'd
 * pass-throughs, so each attribute is written once.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Log
{
    [Serializable()]
    [XmlType(TypeName="VideoFile")]
    public class VideoFile
    {

        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlAttribute(AttributeName="name", DataType="string")] 
        public string __name;
        
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlAttribute(AttributeName="md5", DataType="string")] 
        public string __md5;
        
        /// <summary>
        /// XmlSerializer leaves null attributes out of the XML, so a file with no recorded creation
        /// time simply has no creationTime attribute.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlAttribute(AttributeName="creationTime", DataType="string")] 
        public string __creationTime;
        
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlAttribute(AttributeName="lastAccessTime", DataType="string")] 
        public string __lastAccessTime;
        
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlAttribute(AttributeName="lastWriteTime", DataType="string")] 
        public string __lastWriteTime;
        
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
        public string md5
        {
            get{
                return __md5;
            }
            set
            {
                __md5 = value;
            }
        }
        
        [XmlIgnore()]
        public string creationTime
        {
            get{
                return __creationTime;
            }
            set
            {
                __creationTime = value;
            }
        }
        
        [XmlIgnore()]
        public string lastAccessTime
        {
            get{
                return __lastAccessTime;
            }
            set
            {
                __lastAccessTime = value;
            }
        }
        
        [XmlIgnore()]
        public string lastWriteTime
        {
            get{
                return __lastWriteTime;
            }
            set
            {
                __lastWriteTime = value;
            }
        }

    
        } // class VideoFile

} // namespace 
