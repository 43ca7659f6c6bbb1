/*
 * Lets an operator pick an object type, then an object of that type, a start time and free text,
 * and sends them as one message through the main window. Grid_Loaded resets the start time and
 * fills the type combo from the setup's "ot.*" entries. Choosing a type refills the object combo
 * from the "objects.*" entries that match it. Create packs the user id, the text, "type:id" and
 * the start time into a Msg and sends it, then swaps the button for a sent label for two seconds.
 */
using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace OperatorProtocol
{
    /// <summary>
    /// Interaction logic for PrepareEventControl1.xaml
    /// </summary>
    public partial class PrepareEventControl1 : UserControl
    {
        /// <summary>
        /// Start time that is sent with the message and shown on buttonSelectStart; Grid_Loaded
        /// sets it back to now.
        /// </summary>
        private DateTime m_dtFrom = DateTime.Now;
       
        private readonly DispatcherTimer _timer = new DispatcherTimer();

        public PrepareEventControl1()
        {
            InitializeComponent();
            // The sent label is shown only during the two seconds after a send.
            labelMessageSent.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Takes the field by ref so the dialog's value is written straight into it; on any result
        /// other than OK the value and the button text stay as they were.
        /// </summary>
        private void SetDate(ref DateTime dtValueToChange)
        {
            FormSelectDate f = new FormSelectDate(dtValueToChange);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dtValueToChange = f.m_dt;
                UpdateTimeOnButtons();
            }
        }

        private void UpdateTimeOnButtons()
        {
            buttonSelectStart.Content = m_dtFrom.ToString(DateTimeFormatConverter.DateTimeFormat);
        }

        private void buttonSelectStart_Click(object sender, RoutedEventArgs e)
        {
            SetDate(ref m_dtFrom);
        }

        private void buttonCreate_Click(object sender, RoutedEventArgs e)
        {
            // With no object chosen, nothing is sent.
            if (comboBoxCam.SelectedItem == null)
                return;
            var v = comboBoxCam.SelectedItem as ComboValue;
            
            // Relies on the application's first window being MainWindow; the cast throws if it is
            // not.
            MainWindow main = (MainWindow)System.Windows.Application.Current.Windows[0];
            Msg msg = new Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "RESPONSE_" + OPItemControl.ALARM);
            msg.SetParam("param1", main.GetUserId());
            msg.SetParam("param0", textBox1.Text);
            msg.SetParam("param2", v.ObjType + ":" + v.ObjId);
            msg.SetParamAsDateTime(m_dtFrom, "date", "time");
            main.SendMsg(msg);

            // Hides the Create button for two seconds; the Tick handler stops the timer and
            // restores the button and label.
            _timer.Interval = TimeSpan.FromMilliseconds(2000);
            _timer.Tick += MessageSentUserInformed;
            _timer.Start();

            buttonCreate.Visibility = Visibility.Hidden;
            labelMessageSent.Visibility = Visibility.Visible;
        }

        private void MessageSentUserInformed(object sender, EventArgs e)
        {
            _timer.Stop();
            buttonCreate.Visibility = Visibility.Visible;
            labelMessageSent.Visibility = Visibility.Hidden;
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            m_dtFrom = DateTime.Now;
            UpdateTimeOnButtons();
            UpdateComboBoxType();

        }
        /// <summary>
        /// Reads indexes ot.count-1 down to 0, so a count of 3 reads 2, 1, 0, and a count of zero
        /// or less leaves the list empty. The Sort call then sets the displayed order using
        /// ComboValue's own comparison.
        /// </summary>
        private void UpdateComboBoxType()
        {
            List<ComboValue> arrV = new List<ComboValue>();
            ComboValue newV = null;
            MainWindow main = (MainWindow)System.Windows.Application.Current.Windows[0];
            DRAREREX.Misc.Msg cfg = main.GetSetup();
            int n = cfg.GetParamAsInt32("ot.count");
            while (n > 0)
            {
                --n;
                newV = new ComboValue();
                newV.str_represent = ComboValue.StringRepresentation.E_NAME;
                newV.name = cfg.GetParam(string.Format("ot.name.{0}", n));
                newV.objtype = cfg.GetParam(string.Format("ot.type.{0}", n));
                arrV.Add(newV);
            }
            arrV.Sort();
            comboBoxType.DataContext = arrV;
            comboBoxType.ItemsSource = arrV;

        }
        /// <summary>
        /// Builds the object list for one type. An entry is kept only when its objtype equals the
        /// chosen type and its objid is neither null nor empty. For example, with objects.count 2
        /// and a chosen type matching only entry 1, the list holds just entry 1.
        /// </summary>
        public void UpdateIdCombo(string objtype)
        {
            MainWindow main = (MainWindow)System.Windows.Application.Current.Windows[0];
            DRAREREX.Misc.Msg cfg = main.GetSetup();
            List<ComboValue> list = new List<ComboValue>();
            Int32 count = cfg.GetParamAsInt32("objects.count");            
            ComboValue elem = new ComboValue();
            for (int i = 0; i < count; i++)
            {
                elem = new ComboValue();
                elem.str_represent = ComboValue.StringRepresentation.E_ID_NAME;
                elem.name = cfg.GetParam("objects.objname." + i.ToString());
                elem.objid = cfg.GetParam("objects.objid." + i.ToString());
                elem.objtype = cfg.GetParam("objects.objtype." + i.ToString());
                if (objtype == elem.objtype && !string.IsNullOrEmpty(elem.objid))
                {
                    list.Add(elem);
                }
            }
            list.Sort();
            comboBoxCam.DataContext = list;
            comboBoxCam.ItemsSource = list;            
        }

        private void comboBoxType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                // Only the first newly selected item is used, and anything that is not a
                // ComboValue is ignored.
                ComboValue cv = e.AddedItems[0] as ComboValue;
                if (cv != null)
                {
                    UpdateIdCombo(cv.objtype);
                }
            }
        }
    }
}
