/*
 * Decides whether a login and password give full control rights on the object tied to this host,
 * checking both against a database reached through OleDb. The connection string comes from a
 * native library call each time it is needed. Check first maps the upper-cased host name to an
 * object id of the configured type. It then looks up the rights level stored for the user, the
 * password's checksum and that object, and grants access only for rightsViewAndControl. GetPwd
 * reads the stored password value for a person name.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;

namespace ObriDex
{
    class DrarerexConnectionString
    {

        [DllImport("cs.dll", EntryPoint = "GetData2")]
        private static extern void GetData([MarshalAs(UnmanagedType.LPStr)] string value, StringBuilder str);

        /// <summary>
        /// Hands the native GetData2 entry point a StringBuilder with 10240 characters of capacity
        /// to write into, and returns its contents.
        /// </summary>
        public static string Get(string value)
        {
            StringBuilder str = new StringBuilder(10240);
            GetData(value, str);
            return str.ToString();
        }
    }

    public class UserRights : DrarerexAuthorization.IUserRights
    {
        string m_ObjType = "DRS";
        public UserRights()
        {

        }
        
        public UserRights(string value)
        {
            m_ObjType = value;
        }

        /// <summary>
        /// The object type is pasted into table names in the SQL text rather than bound as a
        /// parameter, so only letters, digits and underscores are accepted; null or empty gives
        /// false. For example, "DRS" passes and "DRS;x" fails.
        /// </summary>
        static bool IsValidObjType(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            foreach (char c in value)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            }
            return true;
        }

        #region IUserRights Members
        public string ConnectionString
        {
            // Calls into the native library on every read, so each Check or GetPwd fetches the
            // string afresh.
            get { return DrarerexConnectionString.Get("data"); }
        }

        public bool Check(string login, string pwd)
        {
            try
            {
                if (!IsValidObjType(m_ObjType))
                    return false;

                using (OleDbConnection cn = new OleDbConnection(ConnectionString))
                {
                    string obj = string.Empty;
                    
                    cn.Open();

                    // OleDb binds ? markers by position, so the names given to parameters are only
                    // labels and the Add order must follow the order of the ? markers.
                    string sql = string.Format("select top 1 OBJ_{0}.id from obj_slave,OBJ_{0} where OBJ_{0}.parent_id = obj_slave.id and obj_slave.id = ?", m_ObjType);
                    using (OleDbCommand cmd = new OleDbCommand(sql, cn))
                    {
                        // A timeout of 0 makes the command wait without limit.
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.Add(new OleDbParameter("@computer_name", Dns.GetHostName().ToUpper()));
                        object val = cmd.ExecuteScalar();
                        if (val != null)
                        {
                            // The key for the rights lookup is the type and the id joined by a
                            // bar, so type DRS and id "42" give "DRS|42". A non-string id throws
                            // on the cast, and Check returns false through the catch.
                            obj = string.Format("{0}|{1}",m_ObjType,(string)val);
                        }
                        else
                        {
                            return false;
                        }
                    }

                    sql = " select obj_rights_object.level " +
                            " from " +
                            " obj_person,obj_rights,obj_rights_person,obj_rights_object  " +
                            " where " +
                            " obj_person.name = ? " +
                            " and obj_rights_person.passwd = ? " +
                            " and obj_rights_object.id LIKE ? " +
                            " and obj_rights_object.main_id = obj_rights.id " +
                            " and obj_person.parent_id = obj_rights.id  " +
                            " and obj_rights_person.main_id = obj_rights.id  " +
                            " and obj_rights_person.person = obj_person.id ";

                    using (OleDbCommand cmd = new OleDbCommand(sql, cn))
                    {
                        // The password is compared as "#" followed by its CRC-32 read as a signed
                        // int. Checksums from 0x80000000 up wrap negative in an unchecked context,
                        // so 0xEDB88320 gives "#-306674912".
                        string _pwd = "#" + Convert.ToString((int)CysaLor.Crc32.Crc32ComputeChecksum(pwd));
                        cmd.CommandTimeout = 0;
                        cmd.Parameters.Add(new OleDbParameter("@login", login));
                        cmd.Parameters.Add(new OleDbParameter("@pwd", _pwd));
                        cmd.Parameters.Add(new OleDbParameter("@obj", obj));
                        object val = cmd.ExecuteScalar();
                        if (val != null)
                        {
                            // Only an exact rightsViewAndControl level returns true; any other
                            // level, no matching row or an exception all end in false.
                            AccessRights rights = (AccessRights)val;
                            if (rights == AccessRights.rightsViewAndControl)
                                return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors go only to an attached debugger's log; the caller just sees false.
                Debugger.Log(1, "", e.Source + Environment.NewLine + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns the passwd column of the first row for that person name, or String.Empty when no
        /// row matches. Unlike Check it catches nothing, so connection errors, or a NULL passwd
        /// arriving as DBNull and failing the cast, reach the caller.
        /// </summary>
        public string GetPwd(string name)
        {
            using (OleDbConnection cn = new OleDbConnection(ConnectionString))
            {
                cn.Open();

                string sql = "select obj_rights_person.passwd from obj_person, obj_rights_person where obj_rights_person.person = obj_person.id and obj_person.name = ?";
                using (OleDbCommand cmd = new OleDbCommand(sql, cn))
                {
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Add(new OleDbParameter("@person_name", name));
                    object val = cmd.ExecuteScalar();
                    if (val != null)
                    {
                        return (string)val;
                    }
                }
            }
            return String.Empty;
        }
        #endregion
    }
}
