/*
 * Base of the program's background jobs. Start runs PerformTask on a new thread with the object
 * given to the constructor (and the second object, if one was given); the job reports through OnProgress, OnFinished and onFailed, which
 * raise Progress, Finished and Failed on that thread, so handlers that touch controls marshal
 * back with Invoke. Abort only asks: it sets IsAborting, which a job polls to stop early.
 */
using System.Threading;

namespace CommonUserControl
{
    /// <summary>
    /// 后台任务
    /// </summary>
    public class CustomTask
    {
        /// <summary>
        /// 进度委托
        /// </summary>
        /// <param name="percentFinished">完成百分比</param>
        /// <param name="strParam">参数</param>
        public delegate void ProgressEventHandler(int percentFinished, string strParam);
        /// <summary>
        /// 失败委托
        /// </summary>
        /// <param name="strHint">失败提示</param>
        /// <param name="strParam">参数</param>
        public delegate void FailUpgradeEventHandler(string strHint, string strParam);

        public event ProgressEventHandler Progress;
        public event ProgressEventHandler Finished;
        public event FailUpgradeEventHandler Failed;

        /// <summary>
        /// 任务参数
        /// </summary>
        private object TaskObject;
        /// <summary>
        /// 任务的第二个参数（如云端工程的房屋），有它时 PerformTask(obj, roomObj) 执行
        /// </summary>
        private object RoomObject;
        private Thread TaskThread;

        /// <summary>
        /// 任务名称（工程或房屋的编号）
        /// </summary>
        public string TaskName { get; private set; }

        /// <summary>
        /// 是否正在中止
        /// </summary>
        public bool IsAborting { get; private set; }

        public CustomTask()
        {
        }

        public CustomTask(object obj)
        {
            TaskObject = obj;
        }

        public CustomTask(object obj, string strName)
        {
            TaskObject = obj;
            TaskName = strName;
        }

        public CustomTask(object obj, string strName, object roomObj)
            : this(obj, strName)
        {
            RoomObject = roomObj;
        }

        /// <summary>
        /// 开始任务 (on a background thread)
        /// </summary>
        public void Start()
        {
            Start(true);
        }

        /// <summary>
        /// 开始任务
        /// </summary>
        /// <param name="isBackground">false keeps the program alive until the task ends</param>
        public void Start(bool isBackground)
        {
            IsAborting = false;
            TaskThread = new Thread(() =>
            {
                if (RoomObject != null) PerformTask(TaskObject, RoomObject);
                else PerformTask(TaskObject);
            });
            TaskThread.IsBackground = isBackground;
            TaskThread.Start();
        }

        /// <summary>
        /// 中止任务
        /// </summary>
        public void Abort()
        {
            IsAborting = true;
        }

        /// <summary>
        /// 任务内容
        /// </summary>
        protected virtual void PerformTask(object obj)
        {
        }

        /// <summary>
        /// 带第二个参数的任务内容
        /// </summary>
        protected virtual void PerformTask(object obj, object roomObj)
        {
        }

        protected void OnProgress(int percentFinished)
        {
            OnProgress(percentFinished, "");
        }

        protected void OnProgress(int percentFinished, string strParam)
        {
            ProgressEventHandler handler = Progress;
            if (handler != null) handler(percentFinished, strParam);
        }

        protected void OnFinished()
        {
            OnFinished("");
        }

        /// <summary>
        /// 完成，并带上参数（如设备 Guid，让订阅者找到对应的行）
        /// </summary>
        protected void OnFinished(string strParam)
        {
            ProgressEventHandler handler = Finished;
            if (handler != null) handler(100, strParam);
        }

        protected void onFailed(string strHint)
        {
            onFailed(strHint, "");
        }

        /// <summary>
        /// 失败，并带上参数（如设备 Guid）
        /// </summary>
        protected void onFailed(string strHint, string strParam)
        {
            FailUpgradeEventHandler handler = Failed;
            if (handler != null) handler(strHint, strParam);
        }
    }
}
