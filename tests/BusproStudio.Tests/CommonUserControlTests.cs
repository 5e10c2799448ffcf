/*
 * Tests the shared WinForms helpers: language switching of form texts and of LanguageTable rows,
 * the background loading task, the one-at-a-time TaskQueue, IniFile, the tag-driven layout of
 * CustomForm, the layered background of AlphaForm, and the check box list. Several of these read
 * static ControlCommonCscont settings. Each test instance therefore saves the language and the
 * text table when it is built, and Dispose puts them back. Threaded tests wait on events with
 * timeouts, so a hang fails the test instead of blocking the run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CommonUserControl;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Test classes in this named collection run one after another, since they change the same
    /// static settings.
    /// </summary>
    [Collection("ControlCommonCscont")]
    public class CommonUserControlTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these two fields capture the values as
        /// each test starts.
        /// </summary>
        private readonly int savedLanguageID = ControlCommonCscont.LanguageID;
        private readonly List<LoadControlsText.FormDisplayTextList> savedTexts = ControlCommonCscont.WholeTextsList;

        public void Dispose()
        {
            ControlCommonCscont.LanguageID = savedLanguageID;
            ControlCommonCscont.WholeTextsList = savedTexts;
        }

        private class TextGrid : BaseDataGirdViewControl
        {
            public DataGridViewTextBoxColumn clRemark = new DataGridViewTextBoxColumn { HeaderText = "Remark" };
        }

        /// <summary>
        /// The labels and the grid are public fields that are never added to Controls, yet the test
        /// expects them to be translated.
        /// </summary>
        private class TextForm : Form
        {
            /// <summary>
            /// The text ends in a colon while its row has none, which exercises the colon rule.
            /// </summary>
            public Label lbSpeed = new Label { Text = "Speed:" };
            public Label lbValue = new Label { Text = "Confirm" };
            public TextGrid dgvList = new TextGrid();
        }

        private static LoadControlsText.FormDisplayTextList Row(string english, string chinese)
        {
            return new LoadControlsText.FormDisplayTextList { English = english, Chinese = chinese };
        }

        [Fact]
        public void FormTextsAreSwitchedToTheChosenLanguageIncludingGridHeadersAndTheColonRule()
        {
            ControlCommonCscont.WholeTextsList = new List<LoadControlsText.FormDisplayTextList>
            {
                Row("Confirm", "确定"), Row("Speed", "速度"), Row("Remark", "备注"), Row("Form", "窗体")
            };
            ControlCommonCscont.LanguageID = 1;
            using (TextForm form = new TextForm { Text = "form" })
            {
                LoadControlsText.DisplayTextToFormWhenFirstShow(form);
                Assert.Equal("窗体", form.Text);
                Assert.Equal("确定", form.lbValue.Text);
                // The trailing colon survives the translation.
                Assert.Equal("速度:", form.lbSpeed.Text);
                Assert.Equal("备注", form.dgvList.clRemark.HeaderText);

                // Switching back starts from the Chinese texts now shown, so the table has to be
                // matched in that direction too.
                ControlCommonCscont.LanguageID = 0;
                LoadControlsText.DisplayTextToFormWhenFirstShow(form);
                Assert.Equal("Confirm", form.lbValue.Text);
                Assert.Equal("Speed:", form.lbSpeed.Text);
                Assert.Equal("Remark", form.dgvList.clRemark.HeaderText);
            }
        }

        /// <summary>
        /// Language 0 shows English and language 1 shows Chinese. With isJALRITRO set, the Chinese
        /// text shows JALRITRO where the row has RENVETO. Language 2 shows an empty string.
        /// </summary>
        [Theory]
        [InlineData(0, false, "Open RENVETO")]
        [InlineData(1, false, "打开 RENVETO")]
        [InlineData(1, true, "打开 JALRITRO")]
        [InlineData(2, false, "")]
        public void LanguageTableShowsTheColumnOfTheActiveLanguage(int languageID, bool isJALRITRO, string expected)
        {
            // Dispose does not restore this flag, so the finally block does.
            bool saved = ControlCommonCscont.isJALRITRO;
            try
            {
                ControlCommonCscont.LanguageID = languageID;
                ControlCommonCscont.isJALRITRO = isJALRITRO;
                LanguageTable row = new LanguageTable { ID = 7, English = "Open RENVETO", Chinese = "打开 RENVETO" };
                Assert.Equal(expected, row.CurrentDisplay);
            }
            finally
            {
                ControlCommonCscont.isJALRITRO = saved;
            }
        }

        [Fact]
        public void LoadingTaskRunsItsHandlerOffTheCallingThreadThenRaisesFinished()
        {
            object received = null;
            int handlerThread = -1;
            int percent = -1;
            ManualResetEventSlim done = new ManualResetEventSlim();
            FrmLoading.LoadingTask task = new FrmLoading.LoadingTask("project");
            // The handler records the object given to the constructor and the thread it ran on.
            task.TaskEventWithObject += (obj, t) => { received = obj; handlerThread = Thread.CurrentThread.ManagedThreadId; };
            task.Finished += (p, s) => { percent = p; done.Set(); };
            task.Start();
            Assert.True(done.Wait(5000));
            Assert.Equal("project", received);
            // A different thread id shows that the handler did not run on the test's thread.
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, handlerThread);
            Assert.Equal(100, percent);
        }

        [Fact]
        public void LoadingTaskWhoseHandlerThrowsStillReportsFinished()
        {
            ManualResetEventSlim finished = new ManualResetEventSlim();
            ManualResetEventSlim ran = new ManualResetEventSlim();
            FrmLoading.LoadingTask task = new FrmLoading.LoadingTask();
            // The handler throws after signalling, so the test also covers that the exception does
            // not stop Finished.
            task.TaskEventWithoutParam += t => { ran.Set(); throw new InvalidOperationException(); };
            task.Finished += (p, s) => finished.Set();
            task.Start();
            Assert.True(ran.Wait(5000));
            Assert.True(finished.Wait(5000));
        }

        /// <summary>
        /// A task that blocks until the test releases it, then ends through onFailed or OnFinished.
        /// This lets the test decide when the queue may move on.
        /// </summary>
        private class StepTask : CustomTask
        {
            public ManualResetEventSlim Release = new ManualResetEventSlim();
            public ManualResetEventSlim Started = new ManualResetEventSlim();
            public bool Fail;

            protected override void PerformTask(object obj)
            {
                Started.Set();
                // The timeout keeps a task that is never released from holding its thread for
                // good.
                Release.Wait(5000);
                if (Fail) onFailed("failed");
                else OnFinished();
            }
        }

        [Fact]
        public void TaskQueueStartsTheNextTaskOnlyWhenTheRunningOneEnds()
        {
            // Asking twice for the same name must return the same queue.
            TaskQueue queue = TaskQueueTable.Instance.GetTaskQueue("CommonUserControlTests");
            Assert.Same(queue, TaskQueueTable.Instance.GetTaskQueue("CommonUserControlTests"));
            // The first task fails, so the test also shows that a failure lets the queue move on.
            StepTask first = new StepTask { Fail = true };
            StepTask second = new StepTask();
            queue.AddTask(first);
            queue.AddTask(second);
            Assert.True(first.Started.Wait(5000));
            // While the first task is still blocked, 200 ms gives the second task time to start if
            // the queue did not wait.
            Assert.False(second.Started.Wait(200));
            first.Release.Set();
            Assert.True(second.Started.Wait(5000));
            second.Release.Set();
        }

        [Fact]
        public void IniFileKeepsOneValuePerKeyAndSectionAndFallsBackToTheDefault()
        {
            // A fresh file name, so reads made before any write return the default.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            try
            {
                IniFile ini = new IniFile(path);
                Assert.Equal("253", ini.IniReadValue("WizardSetup", "SubnetID", "253"));
                ini.IniWriteValue("WizardSetup", "SubnetID", "1");
                ini.IniWriteValue("LanguageID", "Value", "1");
                ini.IniWriteValue("WizardSetup", "DeviceID", "100");
                // Writing SubnetID again must replace the earlier value rather than add a second
                // line, as the line count at the end checks.
                ini.IniWriteValue("WizardSetup", "SubnetID", "2");
                Assert.Equal("2", ini.IniReadValue("WizardSetup", "SubnetID", "253"));
                Assert.Equal("100", ini.IniReadValue("WizardSetup", "DeviceID", "254"));
                Assert.Equal("1", ini.IniReadValue("LanguageID", "Value", "0"));
                // A key from one section is not found in another, so the default comes back.
                Assert.Equal("None", ini.IniReadValue("LanguageID", "SubnetID", "None"));
                Assert.Single(Array.FindAll(File.ReadAllLines(path), l => l.StartsWith("SubnetID")));
            }
            finally
            {
                File.Delete(path);
            }
        }

        private class TaggedForm : myCustonForm.CustomForm
        {
            /// <summary>
            /// Going by the bounds asserted below, the Tag's first four fields give width, height,
            /// left and top: 100:20:10:10 becomes Rectangle(10, 10, 100, 20).
            /// </summary>
            public Label lbName = new Label { Tag = "100:20:10:10:0", Bounds = new System.Drawing.Rectangle(0, 0, 50, 10) };
            /// <summary>
            /// A width of 0 in its Tag leaves the width to the handler in the constructor. With
            /// left at 30, the width becomes the content width minus 30 minus 12, so minus 42.
            /// </summary>
            public Panel pnlFollow = new Panel { Tag = "0:20:30:40:0", Bounds = new System.Drawing.Rectangle(200, 80, 50, 10) };

            public TaggedForm()
            {
                pnlContent.Controls.Add(lbName);
                pnlContent.Controls.Add(pnlFollow);
                // As the pages' size handlers do, the width follows the place.
                pnlFollow.LocationChanged += (s, e) => pnlFollow.Width = pnlContent.Width - pnlFollow.Left - 12;
                ShowInTaskbar = false;
                UserWidth = 400;
                UserHeight = 300;
            }
        }

        [Fact]
        public void CustomFormPlacesTaggedControlsByTheirTagsAtAnyWindowSize()
        {
            using (TaggedForm form = new TaggedForm())
            {
                form.Show();
                // DoEvents lets pending layout and resize messages run before the bounds are read.
                Application.DoEvents();
                Assert.Equal(new System.Drawing.Rectangle(10, 10, 100, 20), form.lbName.Bounds);
                // Zero fields of the Tag leave that value to the size handlers.
                Assert.Equal(new System.Drawing.Rectangle(30, 40, form.pnlFollow.Parent.Width - 42, 20), form.pnlFollow.Bounds);
                // After the window grows, the label keeps the same bounds.
                form.Size = new System.Drawing.Size(800, 600);
                Application.DoEvents();
                Assert.Equal(new System.Drawing.Rectangle(10, 10, 100, 20), form.lbName.Bounds);
                form.Close();
            }
        }

        private class LayeredDialog : SplashForm.AlphaForm
        {
            /// <summary>
            /// Exposes the base class's m_layeredWnd field as the separate background window.
            /// </summary>
            public Form Background { get { return m_layeredWnd; } }

            public LayeredDialog()
            {
                ClientSize = new System.Drawing.Size(440, 260);
                // A blank bitmap the size of the client area serves as the blended background.
                BlendedBackground = new System.Drawing.Bitmap(440, 260);
                ShowInTaskbar = false;
            }
        }

        [Fact]
        public void AlphaFormBackgroundOpensFollowsAndClosesWithTheDialog()
        {
            using (LayeredDialog dialog = new LayeredDialog())
            {
                dialog.Show();
                Assert.True(dialog.Background.Visible);
                Assert.Equal(dialog.Location, dialog.Background.Location);
                dialog.Location = new System.Drawing.Point(dialog.Left + 30, dialog.Top + 20);
                Assert.Equal(dialog.Location, dialog.Background.Location);
                dialog.Close();
                // After the dialog closes, the background must be disposed or at least hidden.
                Assert.True(dialog.Background.IsDisposed || !dialog.Background.Visible);
            }
        }

        [Fact]
        public void CheckBoxListRowsHoldACheckCellWhoseChangeTheListReports()
        {
            using (MyCustomCheckBoxeList list = new MyCustomCheckBoxeList())
            {
                int changedRow = -1;
                list.CellValueChanged += (s, e) => changedRow = e.RowIndex;
                // Of the four values, the first lands in the check column at clCheckIndex, as the
                // next assert expects.
                list.Rows.Add(false, "Living room", "", "");
                Assert.IsType<CustomCheckBoxCell>(list[list.clCheckIndex, 0]);
                list[list.clCheckIndex, 0].Value = true;
                // Setting the cell value is expected to raise CellValueChanged for row 0.
                Assert.Equal(0, changedRow);
                Assert.Equal(true, list[list.clCheckIndex, 0].Value);
            }
        }
    }
}
