/*
 * Hosts a vertical panel of dynamic controls for one EventData, creating them by type name through
 * reflection. Each created control's constructor is given this graph. OnAddControls reconciles the
 * whole panel against a command array: it trims surplus children and keeps controls whose revision
 * GUID still matches. At the first mismatch it drops that control and every later one, then builds
 * the rest afresh. OnAddControl adds or updates a single control right after its parent. Each new
 * control gets a grid layout from ColumnsCount and Columns and a 200 ms fade-in. It is added to
 * the panel before OnAddControl and SetValueFromMsg run on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Inc_Manager;
using DRAREREX.Misc;
using System.Windows.Forms.DataVisualization.Charting;

namespace Inc_Manager
{
	public partial class UserControlGraph : UserControl
	{
		private ChartArea chartArea1 = new ChartArea();
		public EventData m_my_event { get; private set; }
		public int ColumnsCount { get; private set; }
		public string[] Columns { get; private set; }
		/// <summary>
		/// Type names not listed here are skipped, and no control is created for them. Each listed
		/// type needs a constructor taking a UserControlGraph, or Activator.CreateInstance throws.
		/// </summary>
		private readonly Dictionary<string, Type> controlTypes = new Dictionary<string, Type>
		{
			{"radio_set", typeof(UserControlRadioSet)},
			{"combobox_set", typeof(UserControlComboBoxSet)},
			{"checkbox_set", typeof(UserControlCheckBoxSet)},
			{UserControlComment.CONTROL_TYPE, typeof(UserControlComment)},
			{"button", typeof(UserControlButton)},
			{"image", typeof(UserControlImage)},
			{"datetime", typeof(UserControlDateTime)},
		};
		public UserControlGraph(EventData selection)
		{
			InitializeComponent();
			m_my_event = selection;
			ColumnsCount = selection.ColumnsCount;
			Columns = selection.Columns;

			MainStackPan.HorizontalAlignment = HorizontalAlignment.Stretch;
			MainStackPan.VerticalAlignment = VerticalAlignment.Stretch;
		}

		public UserControlInterface[] GetUserControls()
		{
			return MainStackPan.Children.OfType<UserControlInterface>().ToArray();
		}

		public void RemoveAllControls()
		{
			MainStackPan.Children.Clear();
		}

		public void OnAddControls(MainWindow.AddControlCommand[] cmds)
		{
			// удалим все лишние контролы 
			if (cmds.Length < MainStackPan.Children.Count)
			{
				// E.g. 5 children and 3 commands removes the children at indexes 3 and 4.
				MainStackPan.Children.RemoveRange(cmds.Length, MainStackPan.Children.Count - cmds.Length);
			}

			for (int i = 0; i < cmds.Count(); i++)
			{
				// new control descr recieved ?
				bool newControl = false;
				if (i < MainStackPan.Children.Count)
				{
					UserControlInterface ctrl = MainStackPan.Children[i] as UserControlInterface;
					ctrl.IsEnabled = cmds[i].is_enabled;

					Guid rev = Guid.Empty;
					// control still same ?
					if (Guid.TryParse(cmds[i].control_descr.GetParam("revision"), out rev))
					{
						if (ctrl.Revision != rev)
						{
							newControl = true;
							// remove this and all below from PS
							MainStackPan.Children.RemoveRange(i, MainStackPan.Children.Count - i);
						}
						else
						{
							// control already exist, same revision as from server
							newControl = false;
						}
					}
					else
					{
						newControl = true;
						// remove this and all below from PS
						MainStackPan.Children.RemoveRange(i, MainStackPan.Children.Count - i);
					}

					// A comment control at this position gets a focus request each time commands
					// are applied.
					UserControlComment uc = ctrl as UserControlComment;
					if (uc != null)
					{
						uc.SetFocus();
					}
				}
				else
				{
					newControl = true;
				}

				if (newControl)
				{
					Type ucType = null;
					if (controlTypes.TryGetValue(cmds[i].control_type, out ucType))
					{
						// The "as" cast gives null for a type that is not a UserControlInterface,
						// and such a command is then skipped.
						UserControlInterface uc = Activator.CreateInstance(ucType, new object[] { this }) as UserControlInterface;
						if (uc != null)
						{
							uc.IsEnabled = cmds[i].is_enabled;
							// The layout is built before the control is added or filled.
							uc.CreateDynamicGrid(ColumnsCount, Columns);

							// Opacity goes from 0 to 1 over 200 ms, accelerating through the first
							// 90% of that time.
							var fadeInAnimation = new DoubleAnimation
							{
								From = 0.0,
								To = 1.0,
								Duration = new Duration(TimeSpan.FromMilliseconds(200)),
								AccelerationRatio = 0.9
							};
							uc.BeginAnimation(UIElement.OpacityProperty, fadeInAnimation);
							MainStackPan.Children.Add(uc);

							// For comment controls, OnAddControl applies the description first;
							// SetValueFromMsg then sets the text, caption and height limits.
							uc.OnAddControl(cmds[i].control_descr, cmds[i].is_enabled);
							uc.SetValueFromMsg(cmds[i].control_descr);
						}
					}
				}
			}
		}

		public void OnAddControl(MainWindow.AddControlCommand cmd)
		{
			string controlId = cmd.control_id;
			string parentId = cmd.parent_control_id;
			Guid rev = cmd.control_descr.GetParamAsGuid("revision");

			// find parent control
			for (int i = 0; i < MainStackPan.Children.Count; i++)
			{
				UserControlInterface ctrl = MainStackPan.Children[i] as UserControlInterface;
				if (ctrl.ControlId == parentId)
				{
					// check this is we already have
					if ((i + 1) < MainStackPan.Children.Count)
					{
						UserControlInterface curctrl = MainStackPan.Children[i + 1] as UserControlInterface;
						if (curctrl.IsSameControl(cmd.control_descr))
						{
							//check & update
							curctrl.OnUpdateControl(cmd.control_descr);
							return;
						}
						else
						{
							// remove this and all below from PS
							MainStackPan.Children.RemoveRange(i + 1, MainStackPan.Children.Count - i - 1);
							break;
						}
					}
				}
			}

			Type ucType = null;
			// An unknown control_type creates nothing.
			if (controlTypes.TryGetValue(cmd.control_type, out ucType))
			{
				UserControlInterface uc = Activator.CreateInstance(ucType, new object[] { this }) as UserControlInterface;
				if (uc != null)
				{
					uc.CreateDynamicGrid(ColumnsCount, Columns);
					var fadeInAnimation = new DoubleAnimation
					{
						From = 0.0,
						To = 1.0,
						Duration = new Duration(TimeSpan.FromMilliseconds(200)),
						AccelerationRatio = 0.9
					};
					uc.BeginAnimation(UIElement.OpacityProperty, fadeInAnimation);
					MainStackPan.Children.Add(uc);

					uc.OnAddControl(cmd.control_descr, cmd.is_enabled);
					uc.SetValueFromMsg(cmd.control_descr);
				}
			}
		}
	}
}
