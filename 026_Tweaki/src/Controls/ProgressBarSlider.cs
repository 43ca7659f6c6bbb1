/*
 * Shows an integer setting as a TrackBar with a PictureBox above it, which paints a filled bar
 * sized to the value and the value text centered on the bar. Minimum and Maximum live on the inner
 * TrackBar. Value is kept in its own field and pushed to the TrackBar, and dragging the thumb
 * comes back through trackBar_ValueChanged into the Value setter. Every property setter reports
 * its change through NotifyPropertyChangedHelper and invalidates the PictureBox, so
 * pictureProgress_Paint redraws from the current state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DRAREREX.Misc;
using NorviVio.LocalizationForm;

namespace Tweaki.Controls {
	public class ProgressBarSlider : UserControl, INotifyPropertyChanged {
		#region Events
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion Events

		#region Public
		#region Properties
		[Description( "Highest allowed value" )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( 100 )]
		[Bindable( true )]
		public int Maximum {
			get { return trackBar.Maximum; }
			set {
				int oldValue = trackBar.Maximum;
				this.trackBar.Maximum = value;
				NotifyPropertyChangedHelper.NotifyField( oldValue, value, PropertyChanged, this, () => Maximum );
				pictureProgress.Invalidate();
			}
		}

		[Description( "Lowest allowed value" )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( 0 )]
		[Bindable( true )]
		public int Minimum {
			get { return trackBar.Minimum; }
			set {
				int oldValue = trackBar.Minimum;
				this.trackBar.Minimum = value;
				NotifyPropertyChangedHelper.NotifyField( oldValue, value, PropertyChanged, this, () => Minimum );
				pictureProgress.Invalidate();
			}
		}

		[Description( "String to append to value" )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( "" )]
		[Bindable( true )]
		public string AppendedText {
			get { return _appendedText; }
			set {
				NotifyPropertyChangedHelper.SetField( ref _appendedText, value, PropertyChanged, this, () => AppendedText );
				pictureProgress.Invalidate();
			}
		}

		[Description( "The position of the slider" )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( 0 )]
		[Bindable( true )]
		public int Value {
			get { return _value; }
			// When the thumb is dragged, trackBar_ValueChanged sends the new position through this
			// setter. Setting trackBar.Value to the value it already holds raises no further
			// ValueChanged, so the round trip ends after one pass.
			set {
				int oldValue = _value;
				_value = value;
				trackBar.Value = value;
				NotifyPropertyChangedHelper.NotifyField( oldValue, value, PropertyChanged, this, () => Value );
				pictureProgress.Invalidate();
			}
		}

		[Description( "The text associated with the control" )]
		[Browsable( true )]
		public override string Text {
			// Value and AppendedText are joined by one space, so 42 and "%" give "42 %". This is
			// the string painted on the bar.
			get { return string.Format( "{0} {1}", Value, AppendedText ); }
		}

		[Description( "Progress bar color" )]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( KnownColor.Red )]
		[Bindable( true )]
		public Color ProgressColor {
			get { return _progressColor; }
			set {
				// Paint draws with _progressBrush, not with the color, so each set builds a new
				// brush.
				_progressBrush = new SolidBrush( value );
				NotifyPropertyChangedHelper.SetField( ref _progressColor, value, PropertyChanged, this, () => ProgressColor );
				pictureProgress.Invalidate();
			}
		}
		#endregion Properties

		#region Methods
		public ProgressBarSlider() {
			InitializeComponent();
			UILocalizer.Get().Localize( this );
			// Replaces the brush made from Control.DefaultForeColor in the field initializer with
			// a red one.
			ProgressColor = Color.Red;
		}
		#endregion Methods
		#endregion Public

		#region Private
		private string _appendedText;
		private int _value;
		private Color _progressColor;
		private Brush _progressBrush = new SolidBrush( Control.DefaultForeColor );
		private Brush _textBrush = new SolidBrush( Control.DefaultForeColor );

		#region Handlers
		private void ProgressBarSlider_ForeColorChanged( object sender, EventArgs e ) {
			_textBrush = new SolidBrush( ForeColor );
			pictureProgress.Invalidate();
		}
		private void ProgressBarSlider_EnabledChanged( object sender, EventArgs e ) {
			pictureProgress.Invalidate();
		}
		private void pictureProgress_Paint( object sender, PaintEventArgs e ) {
			// A disabled control paints nothing, leaving only the PictureBox background, and
			// EnabledChanged invalidates so the change shows at once.
			if( this.Enabled ) {
				int fullWidth = pictureProgress.Width;
				int fullHeight = pictureProgress.Height;
				// Scales the value's offset from Minimum to the box width in integer math: with
				// width 375, range 0–1000 and Value 250, 375*250/1000 gives 93 pixels. Maximum
				// must be greater than Minimum here.
				int progressedWidth = ( fullWidth * ( Value - Minimum ) ) / ( Maximum - Minimum );
				int progressedHeight = fullHeight;
				e.Graphics.FillRectangle( _progressBrush, 0, 0, progressedWidth, progressedHeight );

				// The text size is measured within the box size, and the leftover space is split
				// evenly on each side to center it.
				SizeF textSize = e.Graphics.MeasureString( Text, Font, new SizeF( fullWidth, fullHeight ) );
				float x = ( fullWidth - textSize.Width ) / 2f;
				float y = ( fullHeight - textSize.Height ) / 2f;
				e.Graphics.DrawString( Text, Font, _textBrush, x, y );
			}
		}
		private void trackBar_ValueChanged( object sender, EventArgs e ) {
			Value = trackBar.Value;
		}
		#endregion Handlers

		#region Designer
		private IContainer components;
		private PictureBox pictureProgress;
		private TrackBar trackBar;

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.pictureProgress = new PictureBox();
			this.trackBar = new TrackBar();
			( (ISupportInitialize)this.pictureProgress ).BeginInit();
			( (ISupportInitialize)this.trackBar ).BeginInit();
			this.SuspendLayout();
			//
			// pictureProgress
			//
			this.pictureProgress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pictureProgress.BackColor = SystemColors.Window;
			this.pictureProgress.BorderStyle = BorderStyle.FixedSingle;
			this.pictureProgress.Location = new Point( 13, 0 );
			this.pictureProgress.Name = "pictureProgress";
			this.pictureProgress.Size = new Size( 375, 27 );
			this.pictureProgress.TabIndex = 0;
			this.pictureProgress.TabStop = false;
			this.pictureProgress.Paint += new PaintEventHandler( this.pictureProgress_Paint );
			//
			// trackBar
			//
			this.trackBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.trackBar.LargeChange = 10;
			this.trackBar.Location = new Point( 0, 30 );
			this.trackBar.Maximum = 1000;
			this.trackBar.Name = "trackBar";
			this.trackBar.Size = new Size( 400, 45 );
			this.trackBar.TabIndex = 0;
			this.trackBar.TickStyle = TickStyle.TopLeft;
			this.trackBar.ValueChanged += new EventHandler( this.trackBar_ValueChanged );
			//
			// ProgressBarSlider
			//
			this.AutoScaleDimensions = new SizeF( 6f, 13f );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.trackBar );
			this.Controls.Add( this.pictureProgress );
			this.Name = "ProgressBarSlider";
			this.Size = new Size( 400, 75 );
			this.EnabledChanged += new EventHandler( this.ProgressBarSlider_EnabledChanged );
			this.ForeColorChanged += new EventHandler( this.ProgressBarSlider_ForeColorChanged );
			( (ISupportInitialize)this.pictureProgress ).EndInit();
			( (ISupportInitialize)this.trackBar ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion Designer
		#endregion Private
	}
}
