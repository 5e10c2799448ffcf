/*
 * A lock that is entered and left by two separate calls, as CustomMenuStripMenuItem does around
 * its painting: Enter waits until no other thread holds it, Leave lets the next one in. The same
 * thread may enter again while it holds it.
 */
using System.Threading;

namespace CommonUserControl
{
    /// <summary>
    /// 简单线程锁
    /// </summary>
    public class SimpleThReadLock
    {
        private readonly object LockObject = new object();

        /// <summary>
        /// 进入
        /// </summary>
        public void Enter()
        {
            Monitor.Enter(LockObject);
        }

        /// <summary>
        /// 离开; does nothing when this thread does not hold the lock
        /// </summary>
        public void Leave()
        {
            if (Monitor.IsEntered(LockObject)) Monitor.Exit(LockObject);
        }
    }
}
