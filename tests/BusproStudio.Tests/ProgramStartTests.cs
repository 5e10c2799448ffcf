using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The program's start: Program.Main (the start-up loads, then Application.Run(new FrmMain()))
    /// runs on its own thread with no saved account. The start reads the account list beside the
    /// program, which under the test host is the host's folder (shared by every run, and written by
    /// any sign-in), so the test saves an empty list there first. The program's windows are disposed
    /// at the end (EndProgram), not closed: the main window's close path ends the process
    /// (FrmMain_FormClosed calls Environment.Exit).
    /// </summary>
    [Collection("LocalDatabase")]
    public class ProgramStartTests
    {
        /// <summary>
        /// Disposes every window of the program's thread, the time-out message form with them. Mono's
        /// Form.ShowDialog disables and repaints every open window of the process on the thread that
        /// shows the dialog, so a window left open here was painted by two threads at once in a later
        /// test, which corrupted the native heap.
        /// </summary>
        internal static void EndProgram(FrmMain main)
        {
            main.Invoke(new Action(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                    if (!form.IsDisposed) form.Dispose();
            }));
            BusproConst.frmProgramTmp = null;
        }

        private static T WaitForForm<T>(int timeout = 30000) where T : Form
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < timeout)
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null) return form;
                Thread.Sleep(100);
            }
            return null;
        }

        // A closed sign-in disposes itself once its modal loop has ended; the next click waits
        // for that, so that it is not taken in by the ending loop.
        private static void WaitUntilDisposed(Form form)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!form.IsDisposed && sw.ElapsedMilliseconds < 10000) Thread.Sleep(50);
        }

        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void StartOpensTheMainWindowAskingForSignInAndRefusesNewWithoutIt()
        {
            CommonHelper.myAccountInfo.Clear();
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, "User"));
            AccountInfo.SaveAccountInfoList();
            Thread program = new Thread(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.IsBackground = true;
            program.Start();

            // No signed-in account: the main window opens and asks for the sign-in.
            UserLogin login = WaitForForm<UserLogin>();
            Assert.NotNull(login);
            FrmMain main = Application.OpenForms.OfType<FrmMain>().Single();
            ProjectFilesTests.SendPostsTo(program);
            main.Invoke(new Action(() =>
            {
                Assert.IsType<CustomMenuStripControl>(main.MainMenuStrip);
                Assert.Equal(3, main.MainMenuStrip.Items.Count);
                login.Close();
            }));

            // The tool bar's sign-in button reaches the main window, which opens the sign-in again
            // (the closed dialog disposed itself, so the main window makes a new one).
            pnlToolBar toolBar = (pnlToolBar)Field(main, "myToolBar");
            ToolStripItem signIn = ((ToolStrip)Field(toolBar, "tsTool")).Items["tsbSignIn"];
            WaitUntilDisposed(login);
            main.BeginInvoke(new Action(() => signIn.PerformClick()));
            UserLogin second = WaitForForm<UserLogin>();
            Assert.NotNull(second);
            Assert.True(login.IsDisposed);
            Assert.NotSame(login, second);
            main.Invoke(new Action(() => second.Close()));
            WaitUntilDisposed(second);

            // File › New without a signed-in account is refused with the sign-in hint.
            ToolStripItem tsmNew = (ToolStripItem)Field(main, "tsmNew");
            main.BeginInvoke(new Action(() => tsmNew.PerformClick()));
            FrmHint hint = WaitForForm<FrmHint>();
            Assert.NotNull(hint);
            main.Invoke(new Action(() => hint.Close()));
            EndProgram(main);
        }
    }
}
