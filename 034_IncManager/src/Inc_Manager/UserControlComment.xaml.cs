/*
 * A comment-entry control that puts a "..." button and a multi-line text box into the panel it
 * inherits. Each edit collects the non-empty text of every comment control in the parent graph's
 * panel. It writes them into the parent's event data as a newline-joined list and as the last
 * comment. Values arrive through SetValueFromMsg and leave through GetMsgRepresentation under
 * "edit_text". When "mandatory_comment" is set, a button click on blank text tints the box red and
 * focuses it instead of submitting; the next non-blank edit removes the tint.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DRAREREX.Misc;

namespace Inc_Manager
{
	/// <summary>
	/// Interaction logic for UserControlComment.xaml
	/// </summary>
	public partial class UserControlComment : UserControlInterface
	{
		public const string CONTROL_TYPE = "comment";

		private readonly Button _button = new Button();
		private readonly TextBox _textBox = new TextBox();
		
		/// <summary>
		/// Semi-transparent red (alpha 0x64) used only as a warning marker; the text-changed
		/// handler compares by reference, so only this exact brush instance is cleared.
		/// </summary>
		private readonly SolidColorBrush m_textBoxWarnBrush = new SolidColorBrush(Color.FromArgb(0x64, 0xff, 0x00, 0x00));
		
		public UserControlComment(UserControlGraph parent) : base(parent)
		{
			InitializeComponent();
			_button.Content = "...";
			_button.MinWidth = 50;
			_button.VerticalAlignment = VerticalAlignment.Stretch;
			_button.HorizontalAlignment = HorizontalAlignment.Stretch;
			// Grid column settings only take effect if the inherited panel is a Grid: button in
			// column 1, text box in columns 2–3.
			_button.SetValue(Grid.ColumnProperty, 1);
			
			_button.Click += buttonClick;
			GetMainStackPanel().Children.Add(_button);
			
			_textBox.MinWidth = 200;
			_textBox.MinHeight = 1;
			_textBox.VerticalAlignment = VerticalAlignment.Stretch;
			_textBox.HorizontalAlignment = HorizontalAlignment.Stretch;
			_textBox.HorizontalScrollBarVisibility = ScrollBarVisibility.Visible;
			_textBox.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
			_textBox.SetValue(Grid.ColumnProperty, 2);
			_textBox.SetValue(Grid.ColumnSpanProperty, 2);
			_textBox.TextChanged += textChangedEventHandler;
			_textBox.AcceptsReturn = true;
			GetMainStackPanel().Children.Add(_textBox);

			Loaded += userControlComment_Loaded;
		}

		private void userControlComment_Loaded(object sender, RoutedEventArgs e)
		{
			Keyboard.Focus(this._textBox);
		}

		public void SetFocus()
		{
			// Focus is queued through MainWindow.Me rather than set at once; the graph calls this
			// when it keeps an existing comment control.
			MainWindow.Me.InvokeAsync(() => { Keyboard.Focus(this._textBox); });
		}

		private void textChangedEventHandler(object sender, TextChangedEventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(this._textBox.Text))
			{
				if (this._textBox.Background == this.m_textBoxWarnBrush)
				{
					this._textBox.ClearValue(TextBox.BackgroundProperty);
				}
			}
      // Order follows the panel's children; e.g. three comment controls holding "a", "" and "b"
      // give ["a","b"], so LastComment is "b" and Comments is "a" and "b" on two lines.
      // Whitespace-only text passes the IsNullOrEmpty filter and is kept.
      string[] comments = this.MyParent.MainStackPan.Children.OfType<UserControlComment>().Select(o => o._textBox.Text).Where(o => !string.IsNullOrEmpty(o)).ToArray();
			this.MyParent.m_my_event.LastComment = comments.Any() ? comments.Last() : string.Empty;
			this.MyParent.m_my_event.Comments = string.Join(Environment.NewLine, comments);
		}
		
		public bool IsMandatoryComment()
		{
			return m_react.GetParamAsBool("mandatory_comment");
		}

		public override string GetLineAction()
		{
			return _textBox.Text;
		}

		public override void OnAddControl(Msg react, bool enabled)
		{
			base.OnAddControl(react, enabled);
			// The same description is first handed to the base and then applied as an update.
			OnUpdateControl(react);
		}

		public override Msg GetMsgRepresentation()
		{
			Msg ret = base.GetMsgRepresentation();
			ret.SetParam("edit_text", _textBox.Text);
			return ret;
		}

		public override void SetValueFromMsg(Msg msg)
		{
			base.SetValueFromMsg(msg);
      // Every "%time%" in the text becomes the current local time in the default DateTime format.
      var text = msg.GetParam("edit_text").Replace("%time%", DateTime.Now.ToString());
			_textBox.Text = text;
      // Unlike the other values, the caption is not read from msg but through GetDecodedParam; an
      // empty result leaves the "..." caption.
      var btnText = GetDecodedParam("btn_text");
			if (!string.IsNullOrEmpty(btnText))
			{
				_button.Content = btnText;
			}
      // Zero or negative heights leave the existing bounds untouched.
      var minHeight = msg.GetParamAsInt32("min_height");
			if (minHeight > 0)
			{
				GetMainStackPanel().MinHeight = minHeight;
			}
      var maxHeight = msg.GetParamAsInt32("max_height");
			if (maxHeight > 0)
			{
				GetMainStackPanel().MaxHeight = maxHeight;
			}
			// Read-only only when "read_only" is above zero; set again on every call.
			_textBox.IsReadOnly = msg.GetParamAsInt32("read_only") > 0;
		}

		private async void buttonClick(object sender, RoutedEventArgs e)
		{
      Button ctrl = sender as Button;
			if (ctrl != null)
			{
				if (this.IsMandatoryComment())
				{
					// Blank means empty or whitespace only; submission is blocked until text is
					// entered.
					if (String.IsNullOrEmpty(this._textBox.Text) || String.IsNullOrWhiteSpace(this._textBox.Text))
					{
						this._textBox.Background = this.m_textBoxWarnBrush;
						this._textBox.Focus();
						return;
					}
				}
				await OnControlSelection(GetMsgRepresentation());
			}
		}

		public override bool IsSameControl(Msg react)
		{
			// Both the id and the type must match for the control to be reused.
			if (ControlId != react.GetParam("control_id")) return false;
			return react.GetParam("control_type") == this.control_type();
		}

		public override string control_type()
		{
			return CONTROL_TYPE;
		}
	}
}
