/*
 * A busy dialog that runs a caller-supplied job on a LoadingTask and closes itself when the job
 * reports finished. Callers subscribe to TaskEventWithoutParam or TaskEventWithObject before the
 * form loads. At Load the form translates its texts, copies those handlers onto the task and
 * starts it. The task calls the handlers and then OnFinished, whose Finished event closes the form
 * through Invoke, while the Close button aborts the task and closes the form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// 正在处理中的对话框
    /// </summary>
    public partial class FrmLoading : SplashForm.AlphaForm
    {
        /// <summary>
        /// 当前线程
        /// </summary>
        private LoadingTask LoadingTaskTmp
        {
            get;
            set;
        }

        public event ControlCommonCscont.TaskDelegate TaskEventWithoutParam;
        public event ControlCommonCscont.TaskDelegateWithobject TaskEventWithObject;

        public FrmLoading()
        {
            InitializeComponent();
            LoadingTaskTmp = new LoadingTask();
            LoadingTaskTmp.Finished += new CustomTask.ProgressEventHandler(LoadingTaskTmp_Finished);
        }
        /// <summary>
        /// 带参数
        /// </summary>
        /// <param name="strTitle">标题文字</param>
        public FrmLoading(string strTitle)
        {
            InitializeComponent();
            lb1.Text = strTitle;
            LoadingTaskTmp = new LoadingTask();
            LoadingTaskTmp.Finished += new CustomTask.ProgressEventHandler(LoadingTaskTmp_Finished);
        }
        /// <summary>
        /// 带两个参数参数
        /// </summary>
        /// <param name="strTitle">标题文字</param>
        /// <param name="isUnShowClose">是否隐藏关闭按钮</param>
        public FrmLoading(string strTitle, bool isUnShowClose)
        {
            InitializeComponent();
            lb1.Text = strTitle;
            LoadingTaskTmp = new LoadingTask();
            LoadingTaskTmp.Finished += new CustomTask.ProgressEventHandler(LoadingTaskTmp_Finished);
            // The close button is hidden when isUnShowClose is true.
            this.btnClose.Visible = !isUnShowClose;
        }

        void LoadingTaskTmp_Finished(int percentFinished, string strParam)
        {
            try
            {
                // Close is run on the form's thread through Invoke; any exception from that call
                // is swallowed.
                this.Invoke(new MethodInvoker(() =>
                {
                    this.Close();
                }));

            }
            catch
            {
            }
        }
        /// <summary>
        /// 带一个参数
        /// </summary>
        /// <param name="obj">对象</param>
        public FrmLoading(object obj)
        {
            InitializeComponent();
            LoadingTaskTmp = new LoadingTask(obj);
            LoadingTaskTmp.Finished += new CustomTask.ProgressEventHandler(LoadingTaskTmp_Finished);
        }

        /// <summary>
        /// 带两个参数
        /// </summary>
        /// <param name="obj">对象</param>
        public FrmLoading(string strTitle, object obj)
        {
            InitializeComponent();
            lb1.Text = strTitle;

            LoadingTaskTmp = new LoadingTask(obj);
            LoadingTaskTmp.Finished += new CustomTask.ProgressEventHandler(LoadingTaskTmp_Finished);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Aborts the running task before closing the form.
            if (LoadingTaskTmp != null) LoadingTaskTmp.Abort();
            this.Close();

        }

        /// <summary>
        /// 在线程中读数据
        /// </summary>
        private void ReadThRead()
        {
            if (LoadingTaskTmp != null)
            {
                if (TaskEventWithoutParam != null)
                {
                    // Handlers are copied onto the task only here, at Load; subscribing to the
                    // form's events after that does not reach the running task.
                    LoadingTaskTmp.TaskEventWithoutParam += TaskEventWithoutParam;
                }
                if (TaskEventWithObject != null)
                {
                    LoadingTaskTmp.TaskEventWithObject += TaskEventWithObject;
                }

                LoadingTaskTmp.Start();
            }
        }

        private void FrmLoading_Load(object sender, EventArgs e)
        {
            // Texts are translated before the task starts.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ReadThRead();
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x80;
                return cp;
            }
        }

        private void lb1_SizeChanged(object sender, EventArgs e)
        {
            Setlb1Left();
        }

        private void Setlb1Left()
        {
            // Centres the title horizontally: with the form 440 wide and lb1 335 wide, Left
            // becomes (440 - 335) / 2 = 52.
            lb1.Left = (this.Width - lb1.Width) / 2;
        }


        /// <summary>
        /// 中间的线程
        /// </summary>
        public class LoadingTask : CustomTask
        {
            public LoadingTask()
            {

            }

            public LoadingTask(object obj)
                : base(obj)
            {

            }

            public event ControlCommonCscont.TaskDelegate TaskEventWithoutParam;
            public event ControlCommonCscont.TaskDelegateWithobject TaskEventWithObject;

            protected override void PerformTask(object obj)
            {
                try
                {
                    // The parameterless handler runs before the object handler, and each receives
                    // this task.
                    if (this.TaskEventWithoutParam != null)
                    {
                        this.TaskEventWithoutParam(this);
                    }
                    if (this.TaskEventWithObject != null)
                    {
                        // The obj argument that PerformTask receives is passed on as the handler's
                        // first argument.
                        this.TaskEventWithObject(obj, this);
                    }

                    // Raises Finished, which closes the dialog; if a handler throws, this line is
                    // skipped and the catch raises Finished instead.
                    this.OnFinished();
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.ToString());
                    this.OnFinished();
                }

            }
        }

    }
}
