/*
 * Setup-panel plugin that moves streaming-server settings between a parameter string and a
 * WinForms panel. OnPanelLoad parses the string with Msg and rebuilds the shared gate and archive
 * tables in CamListItem and the panel's binding sources. It then creates one CamListItem per
 * camera and fills the other controls, substituting defaults for missing values. OnPanelSave
 * commits pending grid edits and writes a fresh message from the rows and controls. On failure it
 * reports the error, keeps the earlier message and focuses the offending control. msg_params
 * carries state between the two calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using NorviVio.AppSetting;
using DRAREREX.Misc;
using MdlContracts;
using StreamingServer.Mdl.Resources;
using StreamingServer.Mdl.UI;

namespace StreamingServer.Mdl
{
    public class StreamingServerMdlPlugin : IMdlPlugin
    {
        private static readonly Point DEFAULT_LOCATION = new Point(0, 100);
        private readonly MdlSetupPanel _mdlPanelUI;
        private Msg msg_params;

        /// <summary>
        /// Initializing the root first registers the module directories before the panel is
        /// created. Exceptions are traced, not thrown, so a failed construction leaves _mdlPanelUI
        /// null.
        /// </summary>
        public StreamingServerMdlPlugin()
        {
            try
            {
                IntellectRoot.InitRoot();

                Application.EnableVisualStyles();
                _mdlPanelUI = new MdlSetupPanel {Location = DEFAULT_LOCATION};
            }
            catch (Exception ex)
            {
                onError(ex);
            }
        }

        /// <summary>
        /// Returns null when the constructor failed before creating the panel.
        /// </summary>
        public Control GetControl()
        {
            try
            {
                return _mdlPanelUI;
            }
            catch (Exception ex)
            {
                onError(ex);
            }

            return null;
        }
        /// <summary>
        /// Builds per-camera keys, e.g. "cam_id" and 3 give "CAM.cam_id.3", and reads that key from
        /// the given message.
        /// </summary>
        private string getCompositeParam(Msg msg_params, string param_name, int num)
        {
            string CompositePrm_name = string.Format("CAM.{0}.{1}", param_name, num);
            return msg_params.GetParam(CompositePrm_name);

        }
        private int getCompositeParamInt(Msg msg_params, string param_name, int num)
        {
            string CompositePrm_name = string.Format("CAM.{0}.{1}", param_name, num);
            return msg_params.GetParamAsInt32(CompositePrm_name);

        }
        public void OnPanelLoad(string parameters)
        {
            var camListItems = new BindingList<CamListItem>();
            camListItems.AllowEdit = true;


            msg_params = new Msg(parameters);
            // The value under CAM.cam_id.count alone decides how many camera rows are read.
            int cams_count = msg_params.GetParamAsInt32("CAM.cam_id.count");
            
            // gate_names is a ';'-separated list of id:name pairs, e.g. "7:North;9:South" gives
            // two entries. Tokens that do not split into exactly two parts are skipped, including
            // empty tokens and names containing ':'.
            var gate_list_as_str_string = msg_params.GetParam("gate_names");
            var gate_pair_coll = gate_list_as_str_string.Split(new char[] { ';' });
            _mdlPanelUI.GateListItemBindingSource.Clear();
            var bs = _mdlPanelUI.GateListItemBindingSource;
            // A blank entry goes first into the list and under the empty key, so the combo offers
            // an empty choice and an empty gate id is accepted by the setter.
            var name_entry = new ObjNames();
            bs.Add(name_entry);
            // Cleared before filling because the table is static and shared. It must be complete
            // before the camera rows below are built, since gate_id1 only accepts known keys.
            CamListItem.m_gate_dic.Clear();
            CamListItem.m_gate_dic[string.Empty] = name_entry;

            foreach (var tok in gate_pair_coll)
            {
                var id_name = tok.Split(new char[] { ':' });
                if (id_name.Length == 2)
                {
                    name_entry = new ObjNames() { obj_id = id_name[0], obj_name = id_name[1] };
                    // A repeated id replaces the table entry, but both entries stay in the binding
                    // source.
                    CamListItem.m_gate_dic[id_name[0]] = name_entry;
                    bs.Add(name_entry);

                }
            }
            // The archive list uses the same format and the same blank-first handling as the gate
            // list.
            var arch_list_as_str_string = msg_params.GetParam("arch_names");
            var arch_pair_coll = arch_list_as_str_string.Split(new char[] { ';' });
            
            _mdlPanelUI.ArchListItemBindingSource.Clear();
            bs = _mdlPanelUI.ArchListItemBindingSource;
            name_entry = new ObjNames();
            bs.Add(name_entry);
            CamListItem.m_arch_dic.Clear();
            CamListItem.m_arch_dic[string.Empty] = name_entry;

            foreach (var tok in arch_pair_coll)
            {
                var id_name = tok.Split(new char[] { ':' });
                if (id_name.Length == 2)
                {
                    name_entry = new ObjNames() { obj_id = id_name[0], obj_name = id_name[1] };
                    CamListItem.m_arch_dic[id_name[0]] = name_entry;
                    bs.Add(name_entry);

                }
            }


            // Camera i is read from keys ending in i, e.g. CAM.multi_port.0 holds the first
            // camera's port.
            for (Int32 idx = 0; idx < cams_count; ++idx)
            {
                var camId = getCompositeParam(msg_params, "cam_id", idx);
                var camName = getCompositeParam(msg_params, "cam_name", idx);
                var camPort = getCompositeParamInt(msg_params, "multi_port", idx);
                

                // Only the exact text "1" marks a camera as added; any other value, including
                // empty, gives false.
                var isOn = "1" == getCompositeParam(msg_params, "cam_added", idx);
                var camListItem = new CamListItem(isOn, camId, camName, camPort);

                // An id absent from the tables just built is dropped, and the row keeps an empty
                // id.
                camListItem.gate_id1 = getCompositeParam(msg_params, "gate_id", idx);
                camListItem.arch_id1 = getCompositeParam(msg_params, "arch_id", idx);


                camListItems.Add(camListItem);
                
            }

            
            _mdlPanelUI.camListItemBindingSource.DataSource = camListItems;
            _mdlPanelUI.textBoxPort.Text = msg_params.GetParam("port");
            _mdlPanelUI.textBoxHttpPort.Text = msg_params.GetParam("http_port");
            _mdlPanelUI.checkBoxMulticast.Checked = msg_params.GetParamAsBool("is_multicast");
            // Unicast defaults to checked when the parameter is absent or empty, unlike the other
            // flags, which default to their parsed value.
            if( string.IsNullOrEmpty(msg_params.GetParam("is_unicast")))
            { _mdlPanelUI.checkBoxUnicast.Checked = true; }
            else 
            { _mdlPanelUI.checkBoxUnicast.Checked = msg_params.GetParamAsBool("is_unicast"); }

            _mdlPanelUI.textBoxIpAddrDst.Text = msg_params.GetParam("ip_addr_dst");

            _mdlPanelUI.textBoxMulticastPort.Text = msg_params.GetParam("multicast_common_port");
            _mdlPanelUI.checkBoxSendRealTime.Checked = msg_params.GetParamAsBool("send_realtime");
            _mdlPanelUI.checkBoxEnableSubtitles.Checked = msg_params.GetParamAsBool("use_subtitles");
            // due to inconsistent usage setting values are inverted
            _mdlPanelUI.checkBoxTimestampsNavigation.Checked = !msg_params.GetParamAsBool("use_ntp_navigation");
            _mdlPanelUI.checkBoxHotConnectMode.Checked = msg_params.GetParamAsBool("hot_connect_mode");

            _mdlPanelUI.textBoxNatIp.Text = msg_params.GetParam("nat_ip");
            _mdlPanelUI.textBoxNatPort.Text = msg_params.GetParam("nat_port");

            var maxTh = msg_params.GetParam("max_threads");
            // Empty thread settings fall back to 100 max threads, 10 min threads and 20
            // connections per thread.
            _mdlPanelUI.textBoxMaxThreads.Text = string.IsNullOrEmpty(maxTh)? "100" : maxTh;

            var minTh = msg_params.GetParam("min_threads");
            _mdlPanelUI.textBoxMinThreads.Text = string.IsNullOrEmpty(minTh) ? "10" : minTh;

            var conperTh = msg_params.GetParam("connections_per_thread");
            _mdlPanelUI.textBoxMaxConnectinsPerThread.Text = string.IsNullOrEmpty(conperTh) ? "20" : conperTh;
            var curInf = msg_params.GetParam("network_interface");
            // An empty interface setting is shown as "ANY".
            if (string.IsNullOrEmpty(curInf))
            {
                curInf = "ANY";
            }
            if (_mdlPanelUI.ComboboxSourceIp != null)
                _mdlPanelUI.ComboboxSourceIp.Text = curInf;
            _mdlPanelUI.UpdateVisibility();
        }

        public string OnPanelSave()
       {
            // Updated before each step that can throw, so the catch can focus the control whose
            // value failed.
            Control currentControl = null;
            // Captured before msg_params is replaced below; if it is null, a failure leaves the
            // partially filled new message as the result.
            var prev_params = msg_params;
            try
            {
                currentControl = _mdlPanelUI.dataGridView1;

                // When a combo-box cell is being edited, making the first cell current moves the
                // grid off it so the chosen value is committed to the row.
                var comboBox = _mdlPanelUI.dataGridView1.EditingControl as ComboBox;
                if (comboBox != null)
                {
                    _mdlPanelUI.dataGridView1.CurrentCell = _mdlPanelUI.dataGridView1[0, 0];
                }

                // A failing EndEdit is reported, and the current cell is overwritten with its
                // row's stored Port value. Saving then continues with the row data as it stands.
                try
                {
                    _mdlPanelUI.dataGridView1.EndEdit();
                }
                catch
                {
                    MessageBox.Show(Resource.DataError);

                    var editedItems = _mdlPanelUI.camListItemBindingSource.DataSource as BindingList<CamListItem>;
                    if (editedItems != null)
                    {
                        _mdlPanelUI.dataGridView1.CurrentCell.Value = editedItems[_mdlPanelUI.dataGridView1.CurrentCell.RowIndex].Port;
                    }

                    _mdlPanelUI.dataGridView1.Focus();
                }

                var data = _mdlPanelUI.camListItemBindingSource.DataSource as BindingList<CamListItem>;
                _mdlPanelUI.dataGridView1.DataSource = _mdlPanelUI.camListItemBindingSource;
                
                // A new message is built from a fixed seed string rather than updating the loaded
                // one, so only keys set below come from the panel.
                msg_params = new Msg("X|X|X");
                // Without a camera list, the seed message is returned with no settings written.
                if (data == null)
                {
                    return msg_params.ToString();
                }
                var camListItems = data.ToArray();
                var pref_key = String.Empty;

                Int32 count = 0;
                // Rows are written with consecutive indices from 0, e.g. three rows produce
                // CAM.*.0 to CAM.*.2 and a count of 3.
                for (Int32 idx = 0; idx < camListItems.Count(); ++idx)
                {
                    Int32 istrue = 1;
                    if (false == camListItems[idx].isOn) { istrue = 0; }

                    pref_key = String.Format("CAM.{0}.{1}", "cam_added", count);
                    msg_params.SetParam<Int32>(pref_key, istrue);

                    pref_key = String.Format("CAM.{0}.{1}", "cam_id", count);
                    msg_params.SetParam(pref_key, camListItems[idx].camId);

                    pref_key = String.Format("CAM.{0}.{1}", "multi_port", count);
                    msg_params.SetParam<Int32>(pref_key, camListItems[idx].Port);

                    pref_key = String.Format("CAM.{0}.{1}", "gate_id", count);
                    msg_params.SetParam(pref_key, camListItems[idx].gate_id1);

                    pref_key = String.Format("CAM.{0}.{1}", "arch_id", count);
                    msg_params.SetParam(pref_key, camListItems[idx].arch_id1);

                    count = count + 1;
                }
                // Each per-camera key family gets its own ".count" entry, all with the same value,
                // plus a top-level cam_count; loading reads only CAM.cam_id.count.
                pref_key = String.Format("CAM.{0}.{1}", "cam_id", "count");
                msg_params.SetParam<Int32>(pref_key, count);

                pref_key = String.Format("CAM.{0}.{1}", "multi_port", "count");
                msg_params.SetParam<Int32>(pref_key, count);

                pref_key = String.Format("CAM.{0}.{1}", "gate_id", "count");
                msg_params.SetParam<Int32>(pref_key, count);

                pref_key = String.Format("CAM.{0}.{1}", "arch_id", "count");
                msg_params.SetParam<Int32>(pref_key, count);
                pref_key = String.Format("CAM.{0}.{1}", "cam_added", "count");
                msg_params.SetParam<Int32>(pref_key, count);

                msg_params.SetParam<Int32>("cam_count", count);
                currentControl = _mdlPanelUI.checkBoxMulticast;
                // Check boxes are stored as 0 or 1.
                msg_params.SetParam<Int32>("is_multicast", Convert.ToInt32(_mdlPanelUI.checkBoxMulticast.Checked));
                currentControl = _mdlPanelUI.checkBoxUnicast;
                msg_params.SetParam<Int32>("is_unicast", Convert.ToInt32(_mdlPanelUI.checkBoxUnicast.Checked));
                currentControl = _mdlPanelUI.textBoxPort;
                // Convert.ToInt32 throws on non-numeric text; the outer catch then shows the error
                // and returns the settings held before this save.
                msg_params.SetParam<Int32>("port", Convert.ToInt32(_mdlPanelUI.textBoxPort.Text));
                currentControl = _mdlPanelUI.textBoxHttpPort;
                msg_params.SetParam<Int32>("http_port", Convert.ToInt32(_mdlPanelUI.textBoxHttpPort.Text));
                currentControl = _mdlPanelUI.textBoxNatPort;
                
                // An empty or whitespace NAT port is saved as 0 instead of failing conversion.
                if (!string.IsNullOrEmpty(currentControl.Text) && !string.IsNullOrWhiteSpace(currentControl.Text))
                {   
                    msg_params.SetParam<Int32>("nat_port", Convert.ToInt32(currentControl.Text));
                }
                else
                {
                    msg_params.SetParam<Int32>("nat_port", 0);
                }
                currentControl = _mdlPanelUI.textBoxMinThreads;
                msg_params.SetParam<Int32>("min_threads", Convert.ToInt32(_mdlPanelUI.textBoxMinThreads.Text));
                currentControl = _mdlPanelUI.textBoxMaxThreads;
                msg_params.SetParam<Int32>("max_threads", Convert.ToInt32(_mdlPanelUI.textBoxMaxThreads.Text));
                currentControl = _mdlPanelUI.textBoxMaxConnectinsPerThread;
                msg_params.SetParam<Int32>("connections_per_thread", Convert.ToInt32(_mdlPanelUI.textBoxMaxConnectinsPerThread.Text));
                currentControl = _mdlPanelUI.textBoxIpAddrDst;
                // A non-empty address must parse as IPv4 or IPv6 and is written back in normalized
                // form. A parse error reaches the catch with this box focused, and an empty box is
                // saved as empty.
                if (currentControl.Text != String.Empty)
                {
                    currentControl.Text = IPAddress.Parse(currentControl.Text).ToString();
                }
                msg_params.SetParam("ip_addr_dst", currentControl.Text);

                currentControl = _mdlPanelUI.textBoxNatIp;
                if (currentControl.Text != String.Empty)
                {
                    currentControl.Text = IPAddress.Parse(currentControl.Text).ToString();
                }
                msg_params.SetParam("nat_ip", currentControl.Text);


                // Stored as raw text with no numeric check, unlike the other ports.
                msg_params.SetParam("multicast_common_port", _mdlPanelUI.textBoxMulticastPort.Text);
                msg_params.SetParam<Int32>("send_realtime", Convert.ToInt32(_mdlPanelUI.checkBoxSendRealTime.Checked));
                // Written as the negation of the check box, so a checked box stores 0, matching
                // the inverted read on load.
                msg_params.SetParam<Int32>("use_ntp_navigation", Convert.ToInt32(!_mdlPanelUI.checkBoxTimestampsNavigation.Checked));
                msg_params.SetParam<Int32>("use_subtitles", Convert.ToInt32(_mdlPanelUI.checkBoxEnableSubtitles.Checked));
                

                msg_params.SetParam<Int32>("hot_connect_mode", Convert.ToInt32(_mdlPanelUI.checkBoxHotConnectMode.Checked));
                // The interface is saved only when the combo box exists; otherwise the key is
                // absent from the new message.
                if (_mdlPanelUI.ComboboxSourceIp != null)
                    msg_params.SetParam("network_interface", _mdlPanelUI.ComboboxSourceIp.Text);
            }
            catch (Exception)
            {
                MessageBox.Show(Resource.DataError);
                // Keys already written to the new message are discarded whenever a previous
                // message exists.
                if (prev_params != null)
                {
                    msg_params = prev_params;
                }
                if (currentControl != null)
                {
                    currentControl.Focus();
                }
            }
            return msg_params.ToString();
        }

        public void Dispose()
        {
            try
            {
                _mdlPanelUI.Dispose();
            }
            catch (Exception ex)
            {
                onError(ex);
            }
        }

        /// <summary>
        /// Errors here are traced, not rethrown, so callers of the constructor, GetControl and
        /// Dispose never see them.
        /// </summary>
        private static void onError(Exception ex)
        {
            ExceptionHelper.Trace(ex);
        }
    }
}
