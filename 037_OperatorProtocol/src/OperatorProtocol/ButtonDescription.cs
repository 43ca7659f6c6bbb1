/*
 * Four string properties, with Clone returning a MemberwiseClone copy; because strings are
 * immutable, the copy behaves independently.
 */
using System;

namespace OperatorProtocol
{
    public class ButtonDescription : ICloneable
    {
        public string objtype { get; set; }
        public string objid { get; set; }
        public string objaction { get; set; }
        public string btn_type { get; set; }
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
