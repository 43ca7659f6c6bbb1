/*
 * Entity is a base record of string and Guid properties, and its Equals compares them field by
 * field through static IsEq helpers. The helpers are public, so other code can reuse the same
 * null-aware string test and the set and array comparisons.
 */
using System;
using System.Collections.Generic;

namespace DisplayManager.Entities
{
    public class Entity
    {
        public string Id { get; set; }
        public Guid Guid { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
        public string IpAddress { get; set; }
        public string DisplaySlave { get; set; }

        public override string ToString()
        {
            // Example: Name "Lobby" and Id "7" give "Lobby [7]".
            return string.Format("{0} [{1}]", Name, Id);
        }

        /// <summary>
        /// Failed parsing leaves res at 0, so a non-numeric Id such as "abc" returns 0, while "12"
        /// returns 12.
        /// </summary>
        public int GetIdAsInt()
        {
            int res = 0;
            int.TryParse(Id, out res);
            return res;

        }

        /// <summary>
        /// Two nulls compare equal and one null compares unequal. Otherwise string.Equals gives an
        /// ordinal, case-sensitive match.
        /// </summary>
        public static bool IsEq(string f, string s)
        {
            if (f != null && s != null)
            {
                if (!f.Equals(s))
                    return false;
            }
            else if (f != null || s != null)
                return false;

            return true;
        }

        public static bool IsEq(Guid f, Guid s)
        {
            if (!f.Equals(s))
                return false;
            return true;
        }

        /// <summary>
        /// Both sets must be non-null. Equal counts plus every item of f having an Equals match in
        /// s gives true. The inner loop runs to its end even after a match.
        /// </summary>
        public static bool IsEq<T>(HashSet<T> f, HashSet<T> s)
        {
            if (f.Count != s.Count)
                return false;
            bool found;
            foreach (T flistItem in f)
            {
                found = false;
                foreach (T slistItem in s)
                {
                    if (!found && flistItem.Equals(slistItem))
                    {
                        found = true;
                    }
                }
                if (!found)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same length and Equals item by item in order; two nulls are equal.
        /// </summary>
        public static bool IsEq<T>(T[] f, T[] s)
        {
            if (f == null || s == null)
                return f == s;
            if (f.Length != s.Length)
                return false;
            for (int i = 0; i < f.Length; i++)
            {
                if (!Equals(f[i], s[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts any Entity, including subclasses, and checks the six properties in order,
        /// stopping at the first mismatch.
        /// </summary>
        public override bool Equals(object obj)
        {
            Entity ent = obj as Entity;
            if (ent == null)
                return false;

            if (!Entity.IsEq(Id, ent.Id))
                return false;
            if (!Entity.IsEq(Guid, ent.Guid))
                return false;
            if (!Entity.IsEq(Name, ent.Name))
                return false;
            if (!Entity.IsEq(ParentId, ent.ParentId))
                return false;
            if (!Entity.IsEq(IpAddress, ent.IpAddress))
                return false;
            if (!Entity.IsEq(DisplaySlave, ent.DisplaySlave))
                return false;
            return true;
        }
    }
}
