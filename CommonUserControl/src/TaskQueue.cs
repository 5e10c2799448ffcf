/*
 * Runs tasks one after another: AddTask queues a task and starts it when no other task of the
 * queue is running; a task that finishes or fails starts the next. Abort empties the queue and
 * asks the running task to stop.
 */
using System.Collections.Generic;

namespace CommonUserControl
{
    /// <summary>
    /// 任务队列
    /// </summary>
    public class TaskQueue
    {
        private readonly object LockObject = new object();
        private readonly Queue<CustomTask> WaitingTasks = new Queue<CustomTask>();
        private CustomTask RunningTask;

        /// <summary>
        /// 队列名称
        /// </summary>
        public string Name { get; private set; }

        public TaskQueue(string strName)
        {
            Name = strName;
        }

        /// <summary>
        /// 正在运行或等待的任务数
        /// </summary>
        public int Count
        {
            get
            {
                lock (LockObject)
                {
                    return WaitingTasks.Count + (RunningTask != null ? 1 : 0);
                }
            }
        }

        /// <summary>
        /// 添加任务
        /// </summary>
        public void AddTask(CustomTask task)
        {
            if (task == null) return;
            task.Finished += (percentFinished, strParam) => TaskEnded(task);
            task.Failed += (strHint, strParam) => TaskEnded(task);
            lock (LockObject)
            {
                WaitingTasks.Enqueue(task);
            }
            StartNext();
        }

        /// <summary>
        /// 中止全部任务
        /// </summary>
        public void Abort()
        {
            CustomTask task;
            lock (LockObject)
            {
                WaitingTasks.Clear();
                task = RunningTask;
                RunningTask = null;
            }
            if (task != null) task.Abort();
        }

        private void TaskEnded(CustomTask task)
        {
            lock (LockObject)
            {
                if (RunningTask != task) return;
                RunningTask = null;
            }
            StartNext();
        }

        private void StartNext()
        {
            CustomTask task;
            lock (LockObject)
            {
                if (RunningTask != null || WaitingTasks.Count == 0) return;
                task = WaitingTasks.Dequeue();
                RunningTask = task;
            }
            task.Start();
        }
    }
}
