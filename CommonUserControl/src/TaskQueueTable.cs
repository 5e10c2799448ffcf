/*
 * The program's task queues by name: GetTaskQueue hands out the queue of a name, making it on
 * first use, so every window that asks for the same name shares one queue.
 */
using System.Collections.Generic;

namespace CommonUserControl
{
    /// <summary>
    /// 任务队列表
    /// </summary>
    public class TaskQueueTable
    {
        private static readonly TaskQueueTable _Instance = new TaskQueueTable();
        private readonly Dictionary<string, TaskQueue> myTaskQueues = new Dictionary<string, TaskQueue>();

        private TaskQueueTable()
        {
        }

        public static TaskQueueTable Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// 获取任务队列
        /// </summary>
        public TaskQueue GetTaskQueue(string strName)
        {
            lock (myTaskQueues)
            {
                TaskQueue queue;
                if (!myTaskQueues.TryGetValue(strName, out queue))
                {
                    queue = new TaskQueue(strName);
                    myTaskQueues.Add(strName, queue);
                }
                return queue;
            }
        }
    }
}
