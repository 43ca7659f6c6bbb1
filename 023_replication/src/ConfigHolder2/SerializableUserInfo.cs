/*
 * Defines the object model that XmlSerializer maps to a NewDataSet document holding repeated
 * userInfo elements, each with userName and additionalInfo strings. Public double-underscore
 * fields are what gets serialized, and the XmlIgnore properties only wrap them. NewDataSet
 * forwards its list operations to a userInfoCollection created on first access.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ConfigHolder2 {

    /// <summary>
    /// Typed ArrayList wrapper; the object casts make Add, Insert and Remove bind to the ArrayList
    /// members rather than call themselves.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Serializable()]
    public class userInfoCollection : ArrayList {
        
        public userInfo Add(userInfo obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public userInfo Add() {
            return this.Add(new userInfo());
        }
        
        public void Insert(int index, userInfo obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        public void Remove(userInfo obj) {
            this.Remove(((object)(obj)));
        }

        /// <summary>
        /// Hides the object indexer with a cast to userInfo, so a foreign element added through
        /// inherited ArrayList members fails here with InvalidCastException.
        /// </summary>
        public new userInfo this[int index] {
            get {
                return ((userInfo)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(ElementName="NewDataSet", IsNullable=false)]
    [System.Serializable()]
    public class NewDataSet {
        
        /// <summary>
        /// Each list item becomes a userInfo element directly under NewDataSet, with no wrapper
        /// element; reading appends every such element to this collection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(userInfo), ElementName="userInfo", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public userInfoCollection __userInfoCollection;

        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.userInfoCollection.GetEnumerator();
        }
        
        public userInfo Add(userInfo obj) {
            return this.userInfoCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public userInfo this[int index] {
            get {
                return this.userInfoCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public int Count {
            get {
                return this.userInfoCollection.Count;
            }
        }
        
        public void Clear() {
            this.userInfoCollection.Clear();
        }
        
        /// <summary>
        /// Removal is by value, so ArrayList.Remove deletes the first element equal to the one
        /// found at index.
        /// </summary>
        public userInfo Remove(int index) {
            userInfo obj = this.userInfoCollection[index];
            this.userInfoCollection.Remove(obj);
            return obj;
        }
        
        public void Remove(object obj) {
            this.userInfoCollection.Remove(obj);
        }
        
        /// <summary>
        /// Never returns null: the first read stores an empty collection, so Count, Add and
        /// enumeration work on a new or empty document.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public userInfoCollection userInfoCollection {
            get {
                if (this.__userInfoCollection == null) {
                    this.__userInfoCollection = new userInfoCollection();
                }
                return this.__userInfoCollection;
            }
            set {
                this.__userInfoCollection = value;
            }
        }
    }

    /// <summary>
    /// Also marked as a root, so a single userInfo can be serialized on its own; IsNullable false
    /// leaves null fields out of the output.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName="userInfo", IsNullable=false)]
    [System.Serializable()]
    public class userInfo {
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="userName", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __userName;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="additionalInfo", IsNullable=false, DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __additionalInfo;
        
        [System.Xml.Serialization.XmlIgnore()]
        public string userName
        {
            get
            {
                return this.__userName;
            }
            set
            {
                this.__userName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string additionalInfo
        {
            get
            {
                return this.__additionalInfo;
            }
            set
            {
                this.__additionalInfo = value;
            }
        }
    }
} // end of namespace ConfigHolder2
