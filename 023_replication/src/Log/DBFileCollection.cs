/*
 * Wraps ArrayList so that DBFile items go in and come out typed. The new members only hide the
 * base ones, so code holding the list as an ArrayList still reaches the untyped versions and can
 * store other objects, which the indexer's cast then rejects with InvalidCastException.
 */
using System;
using System.ComponentModel;
using System.Collections;
namespace Log
{
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)] 
    public class DBFileCollection: System.Collections.ArrayList{

        public new DBFile Add(DBFile obj) {
            base.Add(obj);
            return obj;
        }

        public DBFile Add() 
        {
            return this.Add(new DBFile ());
        }

        public new void Insert(int index, DBFile obj)
        {
            base.Insert(index, obj);
        }

        public new void Remove(DBFile obj)
        {
            base.Remove(obj);
        }

        public new DBFile this[int index]
        {
            get { return (DBFile)base[index]; }

            set { base[index] = value; }
        }

    } // class DBFileCollection

} // namespace Log
