/*
 * Typed ArrayList for Job items. Add returns the added job so a caller can fill it in place, and
 * Add() creates a blank Job and appends it. The hidden base members still accept any object
 * through an ArrayList reference.
 */
using System;
using System.ComponentModel;
using System.Collections;
namespace Log
{
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)] 
    public class JobCollection: System.Collections.ArrayList{

        public new Job Add(Job obj) {
            base.Add(obj);
            return obj;
        }

        public Job Add() 
        {
            return this.Add(new Job ());
        }

        public new void Insert(int index, Job obj)
        {
            base.Insert(index, obj);
        }

        public new void Remove(Job obj)
        {
            base.Remove(obj);
        }

        public new Job this[int index]
        {
            get { return (Job)base[index]; }

            set { base[index] = value; }
        }

    } // class JobCollection

} // namespace Log
