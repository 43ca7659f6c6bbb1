/*
 * Typed ArrayList wrappers for VideoFile and Hour items, following the same pattern as the other
 * serializable collections: typed add, insert and remove members plus a casting indexer over an
 * untyped list.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;

namespace Log
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Serializable()]
    public class VideoFileCollection : ArrayList {
        
        public VideoFile Add(VideoFile obj) {
            // Casting to object binds this call to ArrayList.Add, which avoids recursion; the item
            // is returned instead of the index.
            this.Add(((object)(obj)));
            return obj;
        }
        
        /// <summary>
        /// Appends a new default-constructed VideoFile and returns it to be filled in.
        /// </summary>
        public VideoFile Add() {
            return this.Add(new VideoFile());
        }
        
        public void Insert(int index, VideoFile obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        public void Remove(VideoFile obj) {
            this.Remove(((object)(obj)));
        }

        public new VideoFile this[int index] {
            get {
                return ((VideoFile)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Serializable()]
    public class HourCollection : ArrayList {
        
        public Hour Add(Hour obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public Hour Add() {
            return this.Add(new Hour());
        }
        
        public void Insert(int index, Hour obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        public void Remove(Hour obj) {
            this.Remove(((object)(obj)));
        }

        /// <summary>
        /// Hides the object indexer; reading an element that is not an Hour throws
        /// InvalidCastException.
        /// </summary>
        public new Hour this[int index] {
            get {
                return ((Hour)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
}
