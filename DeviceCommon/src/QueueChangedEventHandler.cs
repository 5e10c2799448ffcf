/*
 * Handler for CustomQueue<T>.QueueChanged: the queue and the item just enqueued.
 */
namespace DeviceCommon
{
    public delegate void QueueChangedEventHandler<T>(object sender, T item);
}
