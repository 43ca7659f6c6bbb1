/*
 * Pairs an object name with an object type string, both freely settable.
 */
using System;

namespace IMSettings
{
    public class Object
    {
        public string objectName { get; set; }
        public string objectType { get; set; }
    }
}
