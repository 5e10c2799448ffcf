/*
 * A Queue<T> that raises QueueChanged with the new item after each Enqueue, setting Action to
 * Enqueue first.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    [Serializable]
    public class CustomQueue<T> : Queue<T>
    {   

        /// <summary>
        /// 定义事件委托
        /// </summary>
        public event QueueChangedEventHandler<T> QueueChanged;
        /// <summary>
        /// 触发队列变化事件
        /// </summary>
        /// <param name="t"></param>
        private void DoQueueChangedEvent(T t)
        {
            if (QueueChanged != null)
                QueueChanged(this, t);
        }
        /// <summary>
        /// 入队操作
        /// </summary>
        /// <param name="t"></param>
        public new void Enqueue(T t)
        {
            base.Enqueue(t);
            Action = "Enqueue";
            DoQueueChangedEvent(t);
        }


        public string Action { get; set; }
    }
}
