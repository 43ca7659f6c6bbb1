/*
 * Defines the object model that XmlSerializer maps to and from a document whose NewDataSet root
 * holds repeated Query elements. Each Query carries five string fields and repeated Station
 * elements, and each Station has four string fields. The public double-underscore fields are what
 * the serializer reads and writes; the matching properties are marked XmlIgnore and only wrap
 * them, so XML and code share one storage. Collection properties create an empty list on first
 * read, so callers can add items to a new or deserialized object without null checks.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ConfigHolder
{
    /// <summary>
    /// Serialized as a Query element, either alone as the document root or as a repeated child of
    /// NewDataSet; all values, times included, stay strings and are neither parsed nor checked
    /// here.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName="Query", IsNullable=false)]
    [System.Serializable]
    public class Query {
        
        /// <summary>
        /// Public because XmlSerializer maps only public members. IsNullable false makes a null
        /// value be left out of the output instead of written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hddID", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __hddID;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="GenerationTime", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __GenerationTime;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="GeneratorName", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __GeneratorName;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="AdditionalInfo", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __AdditionalInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="QueryId", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __QueryId;

        /// <summary>
        /// XmlElement on a collection field with an item type writes each Station as its own
        /// element directly under Query, with no wrapping list element. On reading, every such
        /// element is appended here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(Station), ElementName="Station", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public StationCollection __StationCollection;

        /// <summary>
        /// XmlIgnore keeps the serializer from writing this value a second time; get and set go
        /// straight to the field above.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string hddID {
            get {
                return this.__hddID;
            }
            set {
                this.__hddID = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string GenerationTime {
            get {
                return this.__GenerationTime;
            }
            set {
                this.__GenerationTime = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string GeneratorName {
            get {
                return this.__GeneratorName;
            }
            set {
                this.__GeneratorName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string AdditionalInfo {
            get {
                return this.__AdditionalInfo;
            }
            set {
                this.__AdditionalInfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string QueryId {
            get {
                return this.__QueryId;
            }
            set {
                this.__QueryId = value;
            }
        }
        
        /// <summary>
        /// Never returns null: the first get stores a new empty collection in the field. A Query
        /// whose XML had no Station elements still yields an empty list, which serializes to no
        /// Station elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public StationCollection StationCollection {
            get {
                if (this.__StationCollection == null) {
                    this.__StationCollection = new StationCollection();
                }
                return this.__StationCollection;
            }
            set {
                this.__StationCollection = value;
            }
        }
    }

    /// <summary>
    /// Has no root attribute of its own; its element name comes from the Station entry on Query.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName = "Station")]
    public class Station {
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Name", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Name;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="StartTime", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __StartTime;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="StopTime", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __StopTime;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="Camera", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Camera;
        
        [System.Xml.Serialization.XmlIgnore()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string StartTime {
            get {
                return this.__StartTime;
            }
            set {
                this.__StartTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string StopTime {
            get {
                return this.__StopTime;
            }
            set {
                this.__StopTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string Camera {
            get {
                return this.__Camera;
            }
            set {
                this.__Camera = value;
            }
        }
    }

    /// <summary>
    /// Typed wrapper over ArrayList; only these members are typed, while inherited ArrayList
    /// members still accept any object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Serializable()]
    public class StationCollection : ArrayList {
        
        public Station Add(Station obj) {
            // The cast to object binds this call to ArrayList.Add instead of recursing into the
            // typed overload; the index ArrayList returns is dropped so the caller gets the item
            // back.
            this.Add(((object)(obj)));
            return obj;
        }
        
        public Station Add() {
            return this.Add(new Station());
        }
        
        public void Insert(int index, Station obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        public void Remove(Station obj) {
            this.Remove(((object)(obj)));
        }

        /// <summary>
        /// new hides ArrayList's object indexer, and the getter casts, so an element that is not a
        /// Station, added through an inherited untyped member, throws InvalidCastException here.
        /// </summary>
        public new Station this[int index] {
            get {
                return ((Station)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <summary>
    /// Same pattern as StationCollection, for the Query items held by NewDataSet.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Serializable()]
    public class QueryCollection : ArrayList
    {
        public Query Add(Query obj)
        {
            this.Add(((object)(obj)));
            return obj;
        }

        public Query Add()
        {
            return this.Add(new Query());
        }

        public void Insert(int index, Query obj)
        {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(Query obj)
        {
            this.Remove(((object)(obj)));
        }

        public new Query this[int index]
        {
            get
            {
                return ((Query)(base[index]));
            }
            set
            {
                base[index] = value;
            }
        }
    }

    /// <summary>
    /// Document root: each Query in the list is written as a Query element directly under
    /// NewDataSet, and the other members forward to the lazily created QueryCollection.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("NewDataSet", IsNullable = false)]
    public class NewDataSet
    {

        [XmlElement(Type = typeof(Query), ElementName = "Query", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public QueryCollection __QueryCollection;

        /// <summary>
        /// DispId -4 is the COM identifier for a collection enumerator, which lets COM clients
        /// enumerate the queries; from .NET it simply enumerates the underlying list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.QueryCollection.GetEnumerator();
        }

        public Query Add(Query obj)
        {
            return this.QueryCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Query this[int index]
        {
            get
            {
                return this.QueryCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int Count
        {
            get
            {
                return this.QueryCollection.Count;
            }
        }

        public void Clear()
        {
            this.QueryCollection.Clear();
        }

        /// <summary>
        /// Looks the item up by index, then removes it by value through ArrayList.Remove, which
        /// deletes the first element equal to it; an out-of-range index throws before anything is
        /// removed.
        /// </summary>
        public Query Remove(int index)
        {
            Query obj = this.QueryCollection[index];
            this.QueryCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.QueryCollection.Remove(obj);
        }

        [XmlIgnore]
        public QueryCollection QueryCollection
        {
            get
            {
                if (this.__QueryCollection == null)
                {
                    this.__QueryCollection = new QueryCollection();
                }
                return this.__QueryCollection;
            }
            set
            {
                this.__QueryCollection = value;
            }
        }
    }
} // end of namespace ConfigHolder
