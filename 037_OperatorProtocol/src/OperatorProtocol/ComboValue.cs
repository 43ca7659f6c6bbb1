using System;

namespace OperatorProtocol
{
    /// <summary>
    /// An entry of the operator, department, region, object-type and object lists. The lists sort
    /// by name, and the blank entry (no filter) shows as an empty line.
    /// </summary>
    public class ComboValue : IComparable<ComboValue>
    {
        public enum StringRepresentation
        {
            E_NAME,
            E_ID_NAME
        }

        public StringRepresentation str_represent { get; set; }
        public string name { get; set; }
        public string objid { get; set; }
        public string objtype { get; set; }

        public string ObjId { get { return objid; } }
        public string ObjType { get { return objtype; } }

        public ComboValue()
        {
            str_represent = StringRepresentation.E_NAME;
            name = string.Empty;
            objid = string.Empty;
            objtype = string.Empty;
        }

        public int CompareTo(ComboValue other)
        {
            if (other == null)
                return 1;
            return string.Compare(name, other.name, StringComparison.CurrentCulture);
        }

        /// <summary>
        /// E_ID_NAME gives "id name", for example "3 Gate camera".
        /// </summary>
        public override string ToString()
        {
            if (str_represent == StringRepresentation.E_ID_NAME)
                return objid + " " + name;
            return name;
        }
    }
}
