/*
 * Holds the DNS-name-to-IP table edited on the DNS page and stores it in SlaveSettings.xml, one
 * folder above the executable's. Load merges per-name values from the registry section DNS with
 * the entries in that XML file. Save writes the table to XML and deletes those registry values, so
 * after one save only the file is read. IsDirty is set by the table's row events and reset by Load
 * and Save; ResolveAll fills in IPs through DNSHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using DRAREREX.Misc;
using Tweaki.Helpers;
using Tweaki.MVP;

namespace Tweaki.PSIM.DNS
{
    /// <summary>
    ///     Модель на странице DNS
    /// </summary>
    public class DNSPageModel : IDNSPageModel
    {
        #region properties

        /// <summary>
        ///     Есть ли в модели данные, которые не были сохранены.
        /// </summary>
        public Boolean IsDirty { get; private set; }

        /// <summary> Таблица DNS to IP</summary>
        public TweakiDataSet.DNSToIPDataTable DNSTable => _dnsTable;

        #endregion

        #region constructors

        public DNSPageModel()
        {
            DNSTable.RowChanged += dnsTableRowChanged;
            DNSTable.RowDeleted += dnsTableRowChanged;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Every row change, including those made by ResolveAll and DeleteRow, marks the model
        /// dirty; events with action Nothing are ignored.
        /// </summary>
        private void dnsTableRowChanged(Object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Nothing)
            {
                IsDirty = true;
            }
        }

        #endregion

        #region Methods

        public String GetSettingPath()
        {
            // For an executable at C:\App\bin\Tweaki.exe, the result is C:\App\SlaveSettings.xml.
            var pathVal = Assembly.GetEntryAssembly().Location;
            pathVal = Path.GetDirectoryName(pathVal);
            var pathValInfo = Directory.GetParent(pathVal);
            return pathValInfo.FullName + Path.DirectorySeparatorChar + "SlaveSettings.xml";
        }

        /// <summary>
        ///     Сохранить параметры модели
        /// </summary>
        public void Save()
        {
            // Registry values are removed before writing, so a name deleted from the table cannot
            // come back from the registry on the next Load.
            RegistryHelper.DeleteValues("DNS");

            var doc = new XmlDocument();
            var root = (XmlElement)doc.AppendChild(doc.CreateElement("Slave"));

            foreach (TweakiDataSet.DNSToIPRow row in DNSTable.Rows)
            {
                var dnsName = row.DNS;
                // A row without an IP is stored with an empty ip attribute.
                var ip = !row.IsIPNull() ? row.IP : String.Empty;
                var el = (XmlElement)root.AppendChild(doc.CreateElement("DNS"));
                el.SetAttribute("name", dnsName);
                el.SetAttribute("ip", ip);
            }

            doc.Save(GetSettingPath());

            // Reached only once the file is written; if doc.Save throws, IsDirty keeps its value.
            IsDirty = false;
        }

        /// <summary>
        ///     Загрузить модель настроек
        /// </summary>
        public void Load()
        {
            IsDirty = false;
            DNSTable.Clear();
            var valueNames = RegistryHelper.GetValueNames("DNS");
            // Registry entries go in first and XML entries overwrite them by name, so the file
            // wins for a name found in both; a later duplicate also replaces an earlier one.
            var dic = new Dictionary<string, string>();
            if (valueNames != null)
            {
                foreach (var name in valueNames)
                {
                    var val = DRAREREXRegInfo.GetValue("DNS", name, String.Empty);
                    try
                    {
                        dic[name] = val;
                    }
                    catch (DataException ex)
                    {
                        Program.Log.Error(ex, "Failed to add DNS to IP row in DNSPageModel");
                    }
                }
            }

            try
            {
                var doc = new XmlDocument();

                doc.Load(GetSettingPath());
                var nodes = doc.SelectNodes(@"/Slave/DNS");

                // A node missing its name or ip attribute throws, and the catch below stops
                // reading further nodes; entries gathered up to that point are still added.
                foreach (XmlNode node in nodes)
                {
                    var dNSName = node.Attributes.GetNamedItem("name").Value;
                    var ip = node.Attributes.GetNamedItem("ip").Value;

                    if (String.IsNullOrEmpty(dNSName))
                    {
                        if (String.IsNullOrEmpty(ip))
                        {
                            Program.Log.Error("Incorrect value in XML");
                            continue;
                        }
                        else
                        {
                            dNSName = "server_" + ip;
                        }
                    }
                    dic[dNSName] = ip;
                }
            }
            catch (Exception ex)
            {
                Program.Log.Error(ex, "Failed to add DNS From XML");
                // A missing or unreadable file leaves the model dirty, so the next Save writes
                // registry-only entries to XML.
                IsDirty = true;
            }
            // Adding rows fires RowChanged, which would set IsDirty; restoring the saved flag
            // keeps a plain load clean.
            var wasDirty = IsDirty;
            foreach (var el in dic)
            {
                DNSTable.AddDNSToIPRow(el.Key, el.Value);
            }
            IsDirty = wasDirty;
        }

        public void ResolveAll()
        {
            foreach (var row in DNSTable)
            {
                try
                {
                    // A canceled IP choice returns null and leaves the row's previous IP
                    // untouched; a name that cannot be resolved clears the IP.
                    var ip = DNSHelper.HostToIP(row.DNS);
                    if (ip != null)
                    {
                        row.IP = ip.ToString();
                    }
                }
                catch (KeyNotFoundException)
                {
                    row.SetIPNull();
                }
            }
        }

        public void DeleteRow(TweakiDataSet.DNSToIPRow row)
        {
            ParameterHelper.CheckNull(row);
            // Removing the row raises RowDeleted, which marks the model dirty.
            DNSTable.Rows.Remove(row);
        }
        #endregion

        #region fields

        private readonly TweakiDataSet.DNSToIPDataTable _dnsTable = new TweakiDataSet.DNSToIPDataTable();

        #endregion
    }
}
