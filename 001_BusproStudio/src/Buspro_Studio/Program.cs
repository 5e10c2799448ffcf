using System;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
	/// <summary>
	/// Class with program entry point.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Program entry point.
		/// </summary>
		[STAThread]
		private static void Main()
		{
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CommonFunction.LoadCommonIni();
            LoadControlsText.LoadControlLanguageFromDatabase();
            LoadControlsText.LoadLanguageListFormDatabase();
            PanelControlType.LoadTargetControlType();
            TargetControlType.LoadTargetControlType();
		}
	}
}
