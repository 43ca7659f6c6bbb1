/*
 * Starts the Windows Forms app with MainForm, or exits at once if SingleAppInstance reports
 * another running instance.
 */
using DRAREREX.Misc;
using System;
using System.Windows.Forms;

namespace Cam_title
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			if (SingleAppInstance.AlreadyExists)
				return;

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
