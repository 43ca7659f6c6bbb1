/*
 * Describes one database file as an XML element carrying name and md5 attributes. XmlSerializer
 * reads and writes the public __ fields, while the same-named properties are XmlIgnore'd and pass
 * straight through to those fields, so each value appears once in the XML.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Log
{
    [Serializable()]
    [XmlType(TypeName="DBFile")]
    public class DBFile
    {

        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlAttribute(AttributeName="name", DataType="string")] 
        public string __name;
        
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlAttribute(AttributeName="md5", DataType="string")] 
        public string __md5;
        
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

    
        } // class DBFile

} // namespace 
