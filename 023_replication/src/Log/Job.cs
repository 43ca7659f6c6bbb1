/*
 * Holds one job record in the log: query id, user name, start and stop times and station name as
 * child elements, followed by its Hour elements. Each public __ field carries the XML mapping, and
 * the property of the matching name is XmlIgnore'd and reads or writes that field. A rename on
 * either side must therefore keep the field, the property and the ElementName in step.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Log
{
    [Serializable()]
    [XmlType(TypeName="Job")]
    public class Job
    {

        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlElement(ElementName="QueryId", IsNullable=false, DataType="string")] 
        public string __QueryId;
        
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlElement(ElementName="UserName", IsNullable=false, DataType="string")] 
        public string __UserName;
        
        /// <summary>
        /// StartTime and StopTime go through as text exactly as given, with no format checked on
        /// write or parsed on read, so comparing or sorting jobs by time needs parsing elsewhere.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlElement(ElementName="StartTime", IsNullable=false, DataType="string")] 
        public string __StartTime;
        
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlElement(ElementName="StopTime", IsNullable=false, DataType="string")] 
        public string __StopTime;
        
        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlElement(ElementName="StationName", IsNullable=false, DataType="string")] 
        public string __StationName;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type=typeof(Hour), ElementName="Hour", IsNullable=false)] 
        public HourCollection    __HourCollection;
        
        [XmlIgnore()]
        public string QueryId
        {
            get{
                return __QueryId;
            }
            set
            {
                __QueryId = value;
            }
        }
        
        [XmlIgnore()]
        public string UserName
        {
            get{
                return __UserName;
            }
            set
            {
                __UserName = value;
            }
        }
        
        [XmlIgnore()]
        public string StartTime
        {
            get{
                return __StartTime;
            }
            set
            {
                __StartTime = value;
            }
        }
        
        [XmlIgnore()]
        public string StopTime
        {
            get{
                return __StopTime;
            }
            set
            {
                __StopTime = value;
            }
        }
        
        [XmlIgnore()]
        public string StationName
        {
            get{
                return __StationName;
            }
            set
            {
                __StationName = value;
            }
        }

        [XmlIgnore()]
        public HourCollection HourCollection
        {
            // Hours appear as repeated Hour elements straight under Job. This getter creates an
            // empty HourCollection on first read, so a job deserialized without Hour elements
            // returns an empty list rather than null.
            get
            {
                if (__HourCollection == null)
                    __HourCollection = new HourCollection();
                return __HourCollection;
            }
            set
            {
                __HourCollection = value;
            }
        }

    
        } // class Job

} // namespace 
