/*
 * Edits a video-subsystem settings model through a WinForms user control and WinForms data
 * binding. The constructor builds and localizes the controls, and BindToModel must be called after
 * that. It sets list sources for the camera grid and the two combo boxes, then binds each control
 * property to a model property. The Format handlers turn enum items into localized text for
 * display. The Load handler sets the zoom ranges and keeps the zoom step from exceeding the zoom
 * maximum. The Rebuild Index button raises an event for whoever subscribes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAREREX.Misc;
using Tweaki.Helpers;
using Tweaki.MVP;

namespace Tweaki.VideoSubsystem
{
    /// <summary>
    /// VideoSubsystemPageView contains controls to configure VideoSubsystem.
    /// </summary>
    public class VideoSubsystemPageView : UserControl, IVideoSubsystemPageView
    {
        /// <summary>
        /// IVideoSubsystemPageView method to bind view to model.
        /// </summary>
        /// <param name="model">VideoSubsystem model</param>
        public void BindToModel(IVideoSubsystemPageModel model)
        {
            // The model is checked before any binding, since every line below dereferences it.
            ParameterHelper.CheckNull(model);
            dataCameras.DataSource = model.CompressionTable;
            // Items are raw VideoAnalogOut values; their visible text comes from
            // cmbUseVideoAnalogOut_Format.
            cmbUseVideoAnalogOut.DataSource = Enum.GetValues(typeof (VideoAnalogOut));
            // Listed from highest to lowest priority so the drop-down shows them in that order;
            // display text comes from cmbPriority_Format.
            cmbPriority.DataSource = new List<Priority>
                                         {
                                             Priority.Realtime,
                                             Priority.High,
                                             Priority.AboveNormal,
                                             Priority.Normal,
                                             Priority.BelowNormal,
                                             Priority.Low
                                         };
            // Text and check boxes bind by property name, while the combo boxes and up-down
            // controls below bind through an expression naming the control property.
            txtRingSize.BindToProperty("Text", model, () => model.RingSize);
            txtRingFrames.BindToProperty("Text", model, () => model.RingFramesCount);
            chkHideMask.BindToProperty("Checked", model, () => model.IsHideMask);
            chExportFontAdaptive.BindToProperty("Checked", model, () => model.IsExportFontAdaptive);
            chkFieldsSwapping.BindToProperty("Checked", model, () => model.IsVideoBufferFieldsSwapping);
            chkCUDA.BindToProperty("Checked", model, () => model.IsCUDAEnabled);
            chLayoutGradualIncrease.BindToProperty("Checked", model, () => model.IsLayoutGradualIncreaseEnabled);
            chkUseVirtualGrabber.BindToProperty("Checked", model, () => model.IsVirtualGrabberEnabled);
            cmbPriority.BindToProperty(() => cmbPriority.SelectedItem, model, () => model.ProcessPriority);
            cmbUseVideoAnalogOut.BindToProperty(() => cmbUseVideoAnalogOut.SelectedItem, model, () => model.UseVideoAnalogOut);
            udMonitorArchPrevTimeSec.BindToProperty(() => udMonitorArchPrevTimeSec.Value, model, () => model.MonitorArchPrevTimeSeconds);
            udRecordTime.BindToProperty(() => udRecordTime.Value, model, () => model.RecordTime);
            chkArchEnterPause.BindToProperty("Checked", model, () => model.IsArchEnterPause);
            udMonitorZoomStep.BindToProperty(() => udMonitorZoomStep.Value, model, () => model.MonitorZoomStep);
            udMonitorZoomMax.BindToProperty(() => udMonitorZoomMax.Value, model, () => model.MonitorZoomMax);

            // Columns are generated from the table only once DataSource is assigned above, so this
            // loop must run after it.
            foreach (DataGridViewColumn column in dataCameras.Columns)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            // The ID column is found by the table's own column name, and only its header text is
            // replaced with a localized resource string.
            var idColumn = dataCameras.Columns[model.CompressionTable.IDColumn.ColumnName];
            idColumn.HeaderText = ResourceConstants.NAME_CAMERAS_WITHOUT_COMPRESSION;
        }

        public VideoSubsystemPageView()
        {
            InitializeComponent();
            // Localization runs after InitializeComponent because it needs the controls to exist.
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
            // Widens the record-time range to 0 through Int32.MaxValue, replacing whatever range
            // the resources applied.
            udRecordTime.Minimum = 0;
            udRecordTime.Maximum = Int32.MaxValue;
        }

        /// <summary>
        /// Event raise when user press "Rebuild Index" button.
        /// </summary>
        public event EventHandler RebuildIndexAction;

        /// <summary>
        /// «Rebuild Index» button click event handle.
        /// </summary>
        /// <param name="sender">Button "Rebuild Index"</param>
        /// <param name="e">Event argument</param>
        private void btnRebuildIndex_Click(object sender, EventArgs e)
        {
            // Forwards the click to RebuildIndexAction subscribers through CSU.Call, passing this
            // view.
            CSU.Call(this, RebuildIndexAction);
        }

        private void dataCameras_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors, such as a value that does not fit its column, are handed to
            // DataGridViewHelper together with the grid.
            DataGridViewHelper.SetRowErrorAndCancelEvent((DataGridView) sender, e);
        }

        private void dataCameras_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Once a row passes validation, the row error set in dataCameras_DataError is cleared.
            DataGridViewHelper.CancelRowError((DataGridView) sender);
        }

        private void cmbSupportOldCard_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.Value.ToString() == OldCard.None.ToString())
            {
                e.Value = string.Empty;
            }
        }

        private void cmbPriority_Format(object sender, ListControlConvertEventArgs e)
        {
            // Rebuilt on every Format call. For example, Priority.High is displayed as
            // ResourceConstants.PRIORITY_HIGH, and a value missing from the map keeps its default
            // text.
            var priority_names = new Dictionary<Priority, string>
                                     {
                                         {Priority.Realtime, ResourceConstants.PRIORITY_REALTIME},
                                         {Priority.High, ResourceConstants.PRIORITY_HIGH},
                                         {Priority.AboveNormal, ResourceConstants.PRIORITY_ABOVE_NORMAL},
                                         {Priority.Normal, ResourceConstants.PRIORITY_NORMAL},
                                         {Priority.BelowNormal, ResourceConstants.PRIORITY_BELOW_NORMAL},
                                         {Priority.Low, ResourceConstants.PRIORITY_LOW}
                                     };
            string val;
            if (priority_names.TryGetValue((Priority) e.Value, out val))
            {
                e.Value = val;
            }
        }

        private void cmbUseVideoAnalogOut_Format(object sender, ListControlConvertEventArgs e)
        {
            // Only All and One are mapped; any other VideoAnalogOut value keeps its default text.
            var used_video_names = new Dictionary<VideoAnalogOut, string>
                                       {
                                           {VideoAnalogOut.All, ResourceConstants.VIDEO_ALL},
                                           {VideoAnalogOut.One, ResourceConstants.VIDEO_ONE}
                                       };
            string val;
            if (used_video_names.TryGetValue((VideoAnalogOut) e.Value, out val))
            {
                e.Value = val;
            }
        }

        private void dataCameras_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the current row only when one exists and it is not the grid's
            // placeholder row for new entries.
            if ((e.KeyCode != Keys.Delete) || (dataCameras.CurrentRow == null) || dataCameras.CurrentRow.IsNewRow)
            {
                return;
            }
            dataCameras.Rows.Remove(dataCameras.CurrentRow);
        }

        private void txtNumeric_CheckPressKey(object sender, CSharpMisc.Misc.UserControl.ValidKeyEventArgs e)
        {
            // Wired to both ring text boxes, so each of them accepts a key only when it is a
            // digit.
            e.IsValidKey = Char.IsDigit(e.KeyChar);
        }

        private void VideoSubsystemPageView_Load(object sender, EventArgs e)
        {
            // Sets both zoom ranges to 1..16 and the defaults to step 2 and maximum 16.
            // ValueChanged is attached last, so setting these defaults does not trigger the
            // clamping handler.
            udMonitorZoomMax.Minimum = 1;
            udMonitorZoomMax.Maximum = 16;
            udMonitorZoomStep.Minimum = 1;
            udMonitorZoomStep.Maximum = udMonitorZoomMax.Maximum;
            udMonitorZoomStep.Value = 2;
            udMonitorZoomMax.Value = 16;
            udMonitorZoomMax.ValueChanged += udMonitorZoomMax_ValueChanged;            
        }

        private void udMonitorZoomMax_ValueChanged(object sender, EventArgs e)
        {
            // Clamps the step value before lowering its Maximum. For example, with the step at 6,
            // lowering the maximum to 4 sets the step to 4 and then caps it at 4.
            if(udMonitorZoomStep.Value > udMonitorZoomMax.Value) //Границы может двигать и пользователь в UI, поэтому нет валидации в модели
            {
                udMonitorZoomStep.Value = udMonitorZoomMax.Value;
            }
            udMonitorZoomStep.Maximum = udMonitorZoomMax.Value;   
        }

        #region IPageView Members

        /// <summary>
        /// The explicit IPageView members forward to the control's own Show, Hide and Name.
        /// </summary>
        void IPageView.Show()
        {
            Show();
        }

        void IPageView.Hide()
        {
            Hide();
        }

        string IPageView.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion

        #region IPageView Members


        /// <summary>
        /// Settable by callers; this class never reads it.
        /// </summary>
        public string ParentName
        {
            get;
            set;
        }

        #endregion

        public void ShowMessage(string msg)
        {
            // Delegates to MessageHelper so the presenter can report text without touching
            // WinForms directly.
            MessageHelper.ShowMessage(msg);
        }

        #region component

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base class release the control.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-generated layout, with sizes and text taken from resources through
        /// ApplyResources. The decimal(int[]) values encode the zoom step increment as 0.25 and its
        /// value as 2.00 (scale 2). They also set udMonitorArchPrevTimeSec to a range of -1..1000
        /// with a starting value of -1 (sign bit set).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoSubsystemPageView));
            this.udMonitorZoomMax = new System.Windows.Forms.NumericUpDown();
            this.lblMonitorZoomMax = new System.Windows.Forms.Label();
            this.lblMonitorZoomStep = new System.Windows.Forms.Label();
            this.chkArchEnterPause = new System.Windows.Forms.CheckBox();
            this.dataCameras = new System.Windows.Forms.DataGridView();
            this.udRecordTime = new System.Windows.Forms.NumericUpDown();
            this.lblRecordTime = new System.Windows.Forms.Label();
            this.chkUseVirtualGrabber = new System.Windows.Forms.CheckBox();
            this.cmbUseVideoAnalogOut = new System.Windows.Forms.ComboBox();
            this.lblUseAnalogVideoOut = new System.Windows.Forms.Label();
            this.cmbPriority = new System.Windows.Forms.ComboBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.chkCUDA = new System.Windows.Forms.CheckBox();
            this.chkFieldsSwapping = new System.Windows.Forms.CheckBox();
            this.chkHideMask = new System.Windows.Forms.CheckBox();
            this.groupFramesCount = new System.Windows.Forms.GroupBox();
            this.txtRingFrames = new CSharpMisc.Misc.UserControl.ValidTextBox();
            this.lblRing = new System.Windows.Forms.Label();
            this.btnRebuildIndex = new System.Windows.Forms.Button();
            this.groupRing = new System.Windows.Forms.GroupBox();
            this.txtRingSize = new CSharpMisc.Misc.UserControl.ValidTextBox();
            this.udMonitorZoomStep = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.udMonitorArchPrevTimeSec = new System.Windows.Forms.NumericUpDown();
            this.chExportFontAdaptive = new System.Windows.Forms.CheckBox();
            this.chLayoutGradualIncrease = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorZoomMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRecordTime)).BeginInit();
            this.groupFramesCount.SuspendLayout();
            this.groupRing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorZoomStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorArchPrevTimeSec)).BeginInit();
            this.SuspendLayout();
            // 
            // udMonitorZoomMax
            // 
            resources.ApplyResources(this.udMonitorZoomMax, "udMonitorZoomMax");
            this.udMonitorZoomMax.Name = "udMonitorZoomMax";
            this.udMonitorZoomMax.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // lblMonitorZoomMax
            // 
            resources.ApplyResources(this.lblMonitorZoomMax, "lblMonitorZoomMax");
            this.lblMonitorZoomMax.Name = "lblMonitorZoomMax";
            // 
            // lblMonitorZoomStep
            // 
            resources.ApplyResources(this.lblMonitorZoomStep, "lblMonitorZoomStep");
            this.lblMonitorZoomStep.Name = "lblMonitorZoomStep";
            // 
            // chkArchEnterPause
            // 
            resources.ApplyResources(this.chkArchEnterPause, "chkArchEnterPause");
            this.chkArchEnterPause.Name = "chkArchEnterPause";
            this.chkArchEnterPause.UseVisualStyleBackColor = true;
            // 
            // dataCameras
            // 
            this.dataCameras.AllowUserToResizeRows = false;
            this.dataCameras.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataCameras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataCameras, "dataCameras");
            this.dataCameras.Name = "dataCameras";
            this.dataCameras.RowHeadersVisible = false;
            this.dataCameras.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataCameras_DataError);
            this.dataCameras.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataCameras_RowValidated);
            this.dataCameras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataCameras_KeyDown);
            // 
            // udRecordTime
            // 
            resources.ApplyResources(this.udRecordTime, "udRecordTime");
            this.udRecordTime.Name = "udRecordTime";
            // 
            // lblRecordTime
            // 
            resources.ApplyResources(this.lblRecordTime, "lblRecordTime");
            this.lblRecordTime.Name = "lblRecordTime";
            // 
            // chkUseVirtualGrabber
            // 
            resources.ApplyResources(this.chkUseVirtualGrabber, "chkUseVirtualGrabber");
            this.chkUseVirtualGrabber.Name = "chkUseVirtualGrabber";
            this.chkUseVirtualGrabber.UseVisualStyleBackColor = true;
            // 
            // cmbUseVideoAnalogOut
            // 
            this.cmbUseVideoAnalogOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUseVideoAnalogOut.FormattingEnabled = true;
            this.cmbUseVideoAnalogOut.Items.AddRange(new object[] {
            resources.GetString("cmbUseVideoAnalogOut.Items"),
            resources.GetString("cmbUseVideoAnalogOut.Items1")});
            resources.ApplyResources(this.cmbUseVideoAnalogOut, "cmbUseVideoAnalogOut");
            this.cmbUseVideoAnalogOut.Name = "cmbUseVideoAnalogOut";
            this.cmbUseVideoAnalogOut.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmbUseVideoAnalogOut_Format);
            // 
            // lblUseAnalogVideoOut
            // 
            resources.ApplyResources(this.lblUseAnalogVideoOut, "lblUseAnalogVideoOut");
            this.lblUseAnalogVideoOut.Name = "lblUseAnalogVideoOut";
            // 
            // cmbPriority
            // 
            this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriority.FormattingEnabled = true;
            this.cmbPriority.Items.AddRange(new object[] {
            resources.GetString("cmbPriority.Items"),
            resources.GetString("cmbPriority.Items1"),
            resources.GetString("cmbPriority.Items2"),
            resources.GetString("cmbPriority.Items3"),
            resources.GetString("cmbPriority.Items4"),
            resources.GetString("cmbPriority.Items5")});
            resources.ApplyResources(this.cmbPriority, "cmbPriority");
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmbPriority_Format);
            // 
            // lblPriority
            // 
            resources.ApplyResources(this.lblPriority, "lblPriority");
            this.lblPriority.Name = "lblPriority";
            // 
            // chkCUDA
            // 
            resources.ApplyResources(this.chkCUDA, "chkCUDA");
            this.chkCUDA.Name = "chkCUDA";
            this.chkCUDA.UseVisualStyleBackColor = true;
            // 
            // chkFieldsSwapping
            // 
            resources.ApplyResources(this.chkFieldsSwapping, "chkFieldsSwapping");
            this.chkFieldsSwapping.Name = "chkFieldsSwapping";
            this.chkFieldsSwapping.UseVisualStyleBackColor = true;
            // 
            // chkHideMask
            // 
            resources.ApplyResources(this.chkHideMask, "chkHideMask");
            this.chkHideMask.Name = "chkHideMask";
            this.chkHideMask.UseVisualStyleBackColor = true;
            // 
            // groupFramesCount
            // 
            this.groupFramesCount.Controls.Add(this.txtRingFrames);
            resources.ApplyResources(this.groupFramesCount, "groupFramesCount");
            this.groupFramesCount.Name = "groupFramesCount";
            this.groupFramesCount.TabStop = false;
            // 
            // txtRingFrames
            // 
            resources.ApplyResources(this.txtRingFrames, "txtRingFrames");
            this.txtRingFrames.Name = "txtRingFrames";
            this.txtRingFrames.CheckPressKey += new System.EventHandler<CSharpMisc.Misc.UserControl.ValidKeyEventArgs>(this.txtNumeric_CheckPressKey);
            // 
            // lblRing
            // 
            resources.ApplyResources(this.lblRing, "lblRing");
            this.lblRing.Name = "lblRing";
            // 
            // btnRebuildIndex
            // 
            resources.ApplyResources(this.btnRebuildIndex, "btnRebuildIndex");
            this.btnRebuildIndex.Name = "btnRebuildIndex";
            this.btnRebuildIndex.UseVisualStyleBackColor = true;
            this.btnRebuildIndex.Click += new System.EventHandler(this.btnRebuildIndex_Click);
            // 
            // groupRing
            // 
            this.groupRing.Controls.Add(this.txtRingSize);
            this.groupRing.Controls.Add(this.lblRing);
            resources.ApplyResources(this.groupRing, "groupRing");
            this.groupRing.Name = "groupRing";
            this.groupRing.TabStop = false;
            // 
            // txtRingSize
            // 
            resources.ApplyResources(this.txtRingSize, "txtRingSize");
            this.txtRingSize.Name = "txtRingSize";
            this.txtRingSize.CheckPressKey += new System.EventHandler<CSharpMisc.Misc.UserControl.ValidKeyEventArgs>(this.txtNumeric_CheckPressKey);
            // 
            // udMonitorZoomStep
            // 
            this.udMonitorZoomStep.DecimalPlaces = 2;
            this.udMonitorZoomStep.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            resources.ApplyResources(this.udMonitorZoomStep, "udMonitorZoomStep");
            this.udMonitorZoomStep.Name = "udMonitorZoomStep";
            this.udMonitorZoomStep.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // udMonitorArchPrevTimeSec
            // 
            resources.ApplyResources(this.udMonitorArchPrevTimeSec, "udMonitorArchPrevTimeSec");
            this.udMonitorArchPrevTimeSec.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.udMonitorArchPrevTimeSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.udMonitorArchPrevTimeSec.Name = "udMonitorArchPrevTimeSec";
            this.udMonitorArchPrevTimeSec.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // chExportFontAdaptive
            // 
            resources.ApplyResources(this.chExportFontAdaptive, "chExportFontAdaptive");
            this.chExportFontAdaptive.Name = "chExportFontAdaptive";
            this.chExportFontAdaptive.UseVisualStyleBackColor = true;
            // 
            // chLayoutGradualIncrease
            // 
            resources.ApplyResources(this.chLayoutGradualIncrease, "chLayoutGradualIncrease");
            this.chLayoutGradualIncrease.Name = "chLayoutGradualIncrease";
            this.chLayoutGradualIncrease.UseMnemonic = false;
            this.chLayoutGradualIncrease.UseVisualStyleBackColor = true;
            // 
            // VideoSubsystemPageView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chLayoutGradualIncrease);
            this.Controls.Add(this.chExportFontAdaptive);
            this.Controls.Add(this.udRecordTime);
            this.Controls.Add(this.udMonitorArchPrevTimeSec);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.udMonitorZoomStep);
            this.Controls.Add(this.udMonitorZoomMax);
            this.Controls.Add(this.lblMonitorZoomMax);
            this.Controls.Add(this.lblMonitorZoomStep);
            this.Controls.Add(this.chkArchEnterPause);
            this.Controls.Add(this.dataCameras);
            this.Controls.Add(this.lblRecordTime);
            this.Controls.Add(this.chkUseVirtualGrabber);
            this.Controls.Add(this.cmbUseVideoAnalogOut);
            this.Controls.Add(this.lblUseAnalogVideoOut);
            this.Controls.Add(this.cmbPriority);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.chkCUDA);
            this.Controls.Add(this.chkFieldsSwapping);
            this.Controls.Add(this.chkHideMask);
            this.Controls.Add(this.groupFramesCount);
            this.Controls.Add(this.btnRebuildIndex);
            this.Controls.Add(this.groupRing);
            this.Name = "VideoSubsystemPageView";
            this.Load += new System.EventHandler(this.VideoSubsystemPageView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorZoomMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRecordTime)).EndInit();
            this.groupFramesCount.ResumeLayout(false);
            this.groupFramesCount.PerformLayout();
            this.groupRing.ResumeLayout(false);
            this.groupRing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorZoomStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorArchPrevTimeSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }        

        #endregion

        /// <summary>
        /// Controls created in InitializeComponent; BindToModel ties most of them to a model
        /// property of matching meaning.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udMonitorZoomMax;
        private System.Windows.Forms.Label lblMonitorZoomMax;
        private System.Windows.Forms.Label lblMonitorZoomStep;
        private System.Windows.Forms.CheckBox chkArchEnterPause;
        private System.Windows.Forms.DataGridView dataCameras;
        private System.Windows.Forms.NumericUpDown udRecordTime;
        private System.Windows.Forms.Label lblRecordTime;
        private System.Windows.Forms.CheckBox chkUseVirtualGrabber;
        private System.Windows.Forms.ComboBox cmbUseVideoAnalogOut;
        private System.Windows.Forms.Label lblUseAnalogVideoOut;
        private System.Windows.Forms.ComboBox cmbPriority;
        private System.Windows.Forms.Label lblPriority;
        private System.Windows.Forms.CheckBox chkCUDA;
        private System.Windows.Forms.CheckBox chkFieldsSwapping;
        private System.Windows.Forms.CheckBox chkHideMask;
        private CSharpMisc.Misc.UserControl.ValidTextBox txtRingFrames;
        private System.Windows.Forms.GroupBox groupFramesCount;
        private CSharpMisc.Misc.UserControl.ValidTextBox txtRingSize;
        private System.Windows.Forms.Label lblRing;
        private System.Windows.Forms.Button btnRebuildIndex;
        private System.Windows.Forms.GroupBox groupRing;
        /// <summary>
        /// Its Maximum follows udMonitorZoomMax at run time through udMonitorZoomMax_ValueChanged.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udMonitorZoomStep;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown udMonitorArchPrevTimeSec;
        private System.Windows.Forms.CheckBox chExportFontAdaptive;
        private System.Windows.Forms.CheckBox chLayoutGradualIncrease;
    }

}
