/*
 * Root of the XML log: a JobList element whose Job children map to one JobCollection. Its
 * list-style members forward to that collection, so callers can treat the root itself as the list
 * of jobs.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace Log
{
    [Serializable()]
    [XmlRoot(ElementName="JobList", IsNullable=false)] 
    public class JobList
    {

        [EditorBrowsable(EditorBrowsableState.Advanced)] 
        [XmlElement(Type=typeof(Job), ElementName="Job", IsNullable=false)] 
        public JobCollection    __JobCollection;
        /// <summary>
        /// DispId -4 marks this as the COM enumerator, so COM clients can iterate the jobs with for
        /// each.
        /// </summary>
        [DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.JobCollection.GetEnumerator();
        }
 
        
        public Job Add(Job obj)
        {
            return  this.JobCollection.Add(obj);
        }
        
        
        [XmlIgnore()]
        public Job this[int index]
        {
            get { return this.JobCollection[index];}
        }

        [XmlIgnore()]
        public int Count
        {
            get { return this.JobCollection.Count;}
        }

        public void Clear()
        {
            this.JobCollection.Clear();
        }

        /// <summary>
        /// Reads the job at index, then removes the first occurrence of that same object; this is
        /// the entry at index unless that instance also sits earlier. An index out of range throws
        /// from the indexer.
        /// </summary>
        public Job Remove(int index)
        {
            Job obj = this.JobCollection[index];
            this.JobCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.JobCollection.Remove (obj);
        }

        [XmlIgnore()]
        public JobCollection JobCollection
        {
            get
            {
                if (__JobCollection == null)
                    __JobCollection = new JobCollection();
                return __JobCollection;
            }
            set
            {
                __JobCollection = value;
            }
        }

    
        } // class JobList

} // namespace log
