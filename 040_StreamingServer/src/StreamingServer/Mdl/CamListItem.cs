/*
 * Row model for one camera in the setup grid, plus shared lookup tables mapping gate and archive
 * ids to display names. The static dictionaries are filled before rows are built. The id setters
 * consult those tables and store an id only if it is already a known key. The name properties read
 * the same tables on every access.
 */
using System.Collections.Generic;

namespace StreamingServer.Mdl
{
    public class CamListItem
    {
        private int _Port;
        private string _camId = string.Empty;
        private string _camName = string.Empty;
        private bool _isOn;

        private string _gate_id = string.Empty;
        private string _arch_id = string.Empty;

        /// <summary>
        /// Gate and archive ids start empty and are assigned separately after construction.
        /// </summary>
        public CamListItem(bool inisOn, string incamId, string incamName, int inPort)
        {
            isOn = inisOn;
            camId = incamId;
            camName = incamName;
            Port = inPort;
        }

        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        public string gate_id1
        {
            get { return _gate_id; }
            // Null clears the id to empty; an id missing from the table is ignored and the
            // previous value stays, e.g. a fresh row keeps its empty id.
            set
            {
                if (value == null)
                {
                    _gate_id = string.Empty;
                }
                else
                {
                    if (IsValidGateId(value))
                    {
                        _gate_id = value;
                    }
                }
            }
        }

        /// <summary>
        /// Static, so one table is shared by every row and must be refilled as a whole when the
        /// available gates change.
        /// </summary>
        public static Dictionary<string, ObjNames> m_gate_dic = new Dictionary<string, ObjNames>();
        public string gate_name1
        {
            get
            {
                ObjNames rez = null;
                // Looked up on each read, so the shown name follows later changes to the table; an
                // unknown id yields an empty name.
                if(m_gate_dic.TryGetValue(gate_id1, out rez))
                {
                    return rez.obj_name;
                }
                else
                {
                   return string.Empty;
                }

            }
        }


        public string arch_id1
        {
            get { return _arch_id; }
            // Same rule as the gate id: null clears the value, and an unknown archive id is
            // ignored.
            set
            {
                if (value == null)
                {
                    _arch_id = string.Empty;
                }
                else
                {
                    if (IsValidArchId(value))
                    {
                        _arch_id = value;
                    }
                }
            }

        }
        public static Dictionary<string, ObjNames> m_arch_dic = new Dictionary<string, ObjNames>();
        public string arch_name1
        {
            get
            {
                ObjNames rez = null;
                if (m_arch_dic.TryGetValue(arch_id1, out rez))
                {
                    return rez.obj_name;
                }
                else
                {
                    return string.Empty;
                }
                
            }
        }

        /// <summary>
        /// Also used directly by the setter; an empty id is valid only while the table holds an
        /// empty-key entry.
        /// </summary>
        public static bool IsValidGateId( string gate_id)
        {
            ObjNames dummy = null;
            return m_gate_dic.TryGetValue(gate_id, out dummy);
        }


        
        public static bool IsValidArchId(string arch_id)
        {
            ObjNames dummy = null;
            return m_arch_dic.TryGetValue(arch_id, out dummy);
        }
        
        
        public bool isOn
        {
            get { return _isOn; }
            set { _isOn = value; }
        }

        public string  camId
        {
            get { return _camId; }
            set { _camId = value; }
        }

        public string camName
        {
            get { return _camName; }
            set { _camName = value; }
        }
    }
    /// <summary>
    /// Id/name pair that serves both as a lookup-table value and as an item in the panel's binding
    /// sources. Both fields default to empty, so a default instance acts as a blank choice.
    /// </summary>
    public class ObjNames
    {
        public ObjNames()
        {
            obj_id = string.Empty;
            obj_name = string.Empty;
        }
        public string obj_id { get; set; }
        public string obj_name { get; set; }
       
        
    }

}
