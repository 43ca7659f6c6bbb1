/*
 * Entity that groups a set of monitors. Clone deep-copies each monitor into a new set and copies
 * the base fields; Equals adds a Monitors comparison through IsEq to the base entity check.
 */
using DisplayManager.Entities;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace DisplayManager.Entities
{
    public class Display : Entity
    {
        /// <summary>
        /// The default constructor starts with an empty set, so Monitors is not null.
        /// </summary>
        public Display() : this(new HashSet<Monitor>())
        { }

        public Display(HashSet<Monitor> m)
        {
            Monitors = m;
        }
        
        public HashSet<Monitor> Monitors { get; set; }

        public Display Clone()
        {
            var monitors = new HashSet<Monitor>();
            foreach (var m in Monitors)
            {
                monitors.Add(m.Clone());
            }
            return new Display(monitors)
            {
                Id = Id,
                Guid = Guid,
                Name = Name,
                ParentId = ParentId,
                IpAddress = IpAddress,
                DisplaySlave = DisplaySlave
            };
        }

        public override bool Equals(object obj)
        {
            var other = obj as Display;
            if (other == null) return false;
            // Runs the base entity comparison first; Monitors is compared only if that passes.
            if (!base.Equals(obj)) return false;
            return IsEq(Monitors, other.Monitors);
        }
    }
}
