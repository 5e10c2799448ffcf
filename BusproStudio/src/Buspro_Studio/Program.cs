/*
 * Starts the desktop program: it loads settings, language text, control type tables, accounts and
 * local projects in a fixed order, creates the shared program form, then runs the main window.
 */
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
            // Both rendering calls must run before any window is created, or WinForms throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Projecthelper.LoadDefaultIni();
            LoadControlsText.LoadControlLanguageFromDatabase();
            LoadControlsText.LoadLanguageListFormDatabase();
            PanelControlType.LoadTargetControlType();
            TargetControlType.LoadTargetControlType();
            AccountInfo.LoadAccountInfoList();
            Projecthelper.LoadocalCompanyProject();
            BusproConst.frmProgramTmp = new FrmProgram();

            Application.Run(new FrmMain());
		}
	}
}
