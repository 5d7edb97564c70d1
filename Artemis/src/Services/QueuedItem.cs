/*
 * Holds one queued job for QuedActiveJob: the item and its guid, timestamps for each stage, the
 * answer and the two callbacks the queue invokes.
 */
using System;

namespace Artemis.Services;


public class QueuedItem<T>
{
    public QueuedItem(T item, string guid)
    {
        Item = item;
        Guid = guid;
    }

    public T Item { get; set; }
    public string Guid { get; set; }
    public DateTime Enqueued { get; set; }
    public DateTime? Started { get; set; }
    public DateTime? Finished { get; set; }
    public DateTime? LastState { get; set; }
    public bool Answered { get; set; }
    public string Answer { get; set; }
    public Action<T, bool, string> JobAnswerAction { get; set; }
    public Action<T, string> JobStateAction { get; set; }
}
