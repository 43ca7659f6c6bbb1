using System;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace ArchPanel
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
			Application.Run(new ArchPanelMainForm());
		}
	}
}
