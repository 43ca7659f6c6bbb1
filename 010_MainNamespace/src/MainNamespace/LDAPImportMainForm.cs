/*
 * Hosts the LDAP import service as a minimized window built on the base main form. It reports the
 * core port, creates an LDAP client per client message, and turns setup and get-all-persons
 * messages into commands for the client's Translate. Commands are built by reflection: each public
 * property is filled from the message parameter with the same name in lower case. Messages raised
 * by the client are tagged and forwarded asynchronously. The static log is created in the
 * constructor and is also used by the client and the LDAP helper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using NorviVio.Clients.Interface;
using NorviVio.GUI;
using NorviVio.Framework.Utility.Logging;
using DRAREREX.Misc;
using MainNamespace.ImplementClient;
using MainNamespace.Interfaces;
using MainNamespace.Properties;
using log4net.Config;
using System.Reflection;

namespace MainNamespace
{
    public class LDAPImportMainForm : BaseMainForm
    {
        /// <summary>
        /// Static so the client and helper can log without a form reference. It stays null until
        /// the form constructor runs.
        /// </summary>
        internal static Log4NetRollingFile Log;

        private System.ComponentModel.IContainer components;

        public static void LogError(Exception e, string place )
        {
            Log.Error(e, place);
        }

        public static void LogInfo(string message)
        {
            Log.Debug(message);
        }


        /// <summary>
        /// Core object port.
        /// </summary>
        protected override int CoreObjectPort
        {
            get { return DrarerexLDAPConstants.CORE_PORT; }
        }

        protected override void RegisterMessageHandlers()
        {
            base.RegisterMessageHandlers();

            RegisterMessage<IITVClient>(DrarerexLDAPConstants.REACT_GET_ALL_PERSONS, onGetAllPersons);
        }

        protected override IITVClient CreateClient(Msg msg)
        {
            try
            {
                // The client's type and id come from the message source. Any failure here is
                // traced, and null is returned.
                var ldap = new DrarerexLDAPClient(msg.SourceType, msg.SourceId, msg.GetParam(DrarerexLDAPConstants.NAME_PARAM));
                ldap.SendMsgToCore += ldap_SendMsgToCore;
                return ldap;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
            return null;
        }

        void ldap_SendMsgToCore(object sender, ContainingEventArgs<Msg> e)
        {
            // Each forwarded client message gets the integer parameter gui=1 before BeginInvoke
            // passes it to the form's own SendMsgToCore.
            e.Data.SetParamInt("gui", 1);
            CSU.BeginInvoke(SendMsgToCore, e.Data);
        }

        protected override void SetupClient(IITVClient client, Msg msg)
        {
            try
            {
                LogInfo("Setup:" + msg.SourceType + " " + msg.SourceId);
                Translate(client as IMessageClient, createFromMessage<SetupMessageCommand>(msg));
            }
            catch
            {
                NorviVio.Logger.Logger.Instance.WriteLine("Error translate Setup message.");
            }
        }

        #region Invoke
        private static void Translate(IMessageClient client, IMessageCommand command)
        {
            // A client that is not an IMessageClient arrives here as null, and the command is
            // dropped.
            if(client != null)
            {
                client.Translate(command);
            }
        }
 
        private static T createFromMessage<T>(Msg msg) where T : new()
        {
            var obj = new T();
            var properties = typeof(T).GetProperties();

            foreach(var property in properties)
            {
                // For example, property Name_DN is read from parameter "name_dn". Int properties
                // use the Int32 reader, and all others use the string reader.
                var name = property.Name.ToLower();
                object value;

                if (property.PropertyType == typeof(int))
                {
                    value = msg.GetParamAsInt32(name);
                }
                else
                {
                    value = msg.GetParam(name);
                }
                
                // Setting through the property runs its setter, so the Password and Attribute_Id
                // normalizations happen here.
                property.SetValue(obj, value, null);

            }

            return obj;
        }

        #endregion

        /// <summary>
        /// Activation and deletion need no work for this client.
        /// </summary>
        protected override void ActivateClient(IITVClient client, bool activate)
        {
        }

        protected override void OnDeleteClient(IITVClient client)
        {
        }

        #region Client Handles

        private void onGetAllPersons(IITVClient client, Msg msg)
        {
            try
            {
                Translate(client as IMessageClient, createFromMessage<GetAllPersonsCommand>(msg));
            }
            catch
            {
                NorviVio.Logger.Logger.Instance.WriteLine("Error translate GetAllPersons message.");
            }
        }
        #endregion

        public LDAPImportMainForm()
        {
            InitializeComponent();
            Log = new Log4NetRollingFile("LDAPImport");
            Log.WriteInfo();
        }

        /// <summary>
        /// Освобождение ресурсов.
        /// </summary>
        /// <param name="disposing">
        /// Если верно, то ресурсы, занятые управляемыми объектами.то есть 
        /// используемые другими объектами, так же освобождаются.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LDAPImportMainForm));
            SuspendLayout();

            notifyIcon.Icon = (System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon"));
            notifyIcon.Text = "LDAP Service";

            //
            // LDAPImportMainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(910, 462);
            Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            Location = new System.Drawing.Point(0, 0);
            Name = "LDAPImportMainForm";
            Text = "LDAP Service";
            WindowState = FormWindowState.Minimized;

            ResumeLayout(false);
            PerformLayout();
        }

        
    }
}
