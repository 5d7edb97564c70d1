/*
 * Tracks pending jobs by a string guid, with every method working under one lock on the shared
 * dictionary. Enqueue registers an item with optional answer and state callbacks. SetState passes
 * on progress while the item is unanswered. SetAnswer records the answer, runs the answer callback
 * outside the lock and then removes the entry.
 */
using System;
using System.Collections.Generic;

namespace Artemis.Services;


public class QuedActiveJob<T>
{
    /// <summary>
    /// Holds the pending items by guid and also serves as the lock object for every method.
    /// </summary>
    private readonly Dictionary<string, QueuedItem<T>> enqueued = new();

    public QuedActiveJob() { }

    /// <summary>
    /// Zařazení položky na vyvolání (a stanovení GUID)
    /// </summary>
    public bool Enqueue(T item, string guid, Action<T, bool, string> jobAnswer = null, Action<T, string> jobState = null)
    {
        lock (enqueued)
        {
            // A duplicate guid leaves the existing entry untouched, and Enqueue returns false.
            if (!enqueued.ContainsKey(guid))
            {
                enqueued[guid] = new QueuedItem<T>(item,guid)
                {
                    Enqueued = DateTime.Now,
                    JobAnswerAction = jobAnswer,
                    JobStateAction = jobState

                };
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Vrácení odpovědi
    /// </summary>
    public void SetAnswer(string guid, string answer)
    {
        QueuedItem<T> en = null;
        lock (enqueued)
        {
            if (enqueued.ContainsKey(guid))
            {
                if (!enqueued[guid].Answered)
                {
                    en = enqueued[guid];
                    en.Finished = DateTime.Now;
                    en.Answered = true;
                    en.Answer = answer;

                }
            }
        }
        // Runs outside the lock; en stays null when the guid is unknown or already answered, so
        // then no callback fires.
        en?.JobAnswerAction?.Invoke(en.Item, en.Answered, en.Answer);

        // Removal happens whether or not an answer was recorded here.
        Dequeue(guid);
    }

    public void SetState(string guid, string stateJson)
    {
        QueuedItem<T> en = null;
        lock (enqueued)
        {
            if (enqueued.ContainsKey(guid))
            {
                if (!enqueued[guid].Answered)
                {
                    en = enqueued[guid];
                    en.LastState = DateTime.Now;
                }
            }
        }
        en?.JobStateAction?.Invoke(en.Item, stateJson);
    }

    /// <summary>
    /// Vyjmutí položky ze seznamu nevyřízených položek
    /// </summary>
    public void Dequeue(string guid)
    {
        lock (enqueued)
        {
            if (enqueued.ContainsKey(guid))
            {
                enqueued.Remove(guid);
                FlushBuffer();
            }
        }
    }

    private void FlushBuffer()
    {
    }

}
