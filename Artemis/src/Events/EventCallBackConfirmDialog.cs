/*
 * Generic carriers that pass a confirm dialog's result to an event callback: each holds an item
 * and a value, and the larger arities add one or two more typed slots. The constructors only copy
 * their arguments into settable properties, so callers can still change them afterwards.
 */
namespace Artemis.Events
{

  public class EventCallBackConfirmDialog<TItem, Tvalue>
  {
    public EventCallBackConfirmDialog(TItem item, Tvalue value)
    {
      Item = item;
      Value = value;
    }

    public TItem Item { get; set; }

    public Tvalue Value { get; set; }
  }

  public class EventCallBackConfirmDialog<TItem, Tvalue, T1>
  {
    public EventCallBackConfirmDialog(TItem item, Tvalue value, T1 item1)
    {
      Item = item;
      Value = value;
      Item1 = item1;
    }

    public TItem Item { get; set; }

    public Tvalue Value { get; set; }

    public T1 Item1 { get; set; }
  }
  public class EventCallBackConfirmDialog<TItem, Tvalue, T1, T2>
  {
    public EventCallBackConfirmDialog(TItem item, Tvalue value, T1 item1, T2 item2)
    {
      Item = item;
      Value = value;
      Item1 = item1;
      Item2 = item2;
    }

    public TItem Item { get; set; }

    public Tvalue Value { get; set; }

    public T1 Item1 { get; set; }

    public T2 Item2 { get; set; }
  }
}
