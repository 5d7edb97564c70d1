/*
 * Generic argument objects for item-selection callbacks, with one to five type parameters, each
 * built by a constructor that copies its arguments into settable properties.
 */
namespace Artemis.Events
{
  /// <summary>
  /// Only the single-parameter form restricts its item to reference types, and it pairs the item
  /// with a selected flag instead of a generic value.
  /// </summary>
  public class EventCallBackSelectItem<TValue> where TValue : class
  {
    public EventCallBackSelectItem(TValue item, bool isSelected)
    {
      Item = item;
      IsSelected = isSelected;
    }

    public bool IsSelected { get; set; }

    public TValue Item { get; set; }
  }

  public class EventCallBackSelectItem<TItem, TValue>
  {
    public EventCallBackSelectItem(TItem item, TValue value)
    {
      Item = item;
      Value = value;
    }

    public TValue Value { get; set; }

    public TItem Item { get; set; }
  }

  /// <summary>
  /// The extra values are numbered from Value2 upward, and there is no Value1, so a maintainer
  /// adding an arity should follow this naming.
  /// </summary>
  public class EventCallBackSelectItem<TItem, TValue, TValue2>
  {
    public EventCallBackSelectItem(TItem item, TValue value, TValue2 value2)
    {
      Item = item;
      Value = value;
      Value2 = value2;
    }

    public TValue Value { get; set; }

    public TValue2 Value2 { get; set; }

    public TItem Item { get; set; }
  }

  public class EventCallBackSelectItem<TItem, TValue, TValue2, TValue3>
  {
    public EventCallBackSelectItem(TItem item, TValue value, TValue2 value2, TValue3 value3)
    {
      Item = item;
      Value = value;
      Value2 = value2;
      Value3 = value3;
    }

    public TValue Value { get; set; }

    public TValue2 Value2 { get; set; }

    public TValue3 Value3 { get; set; }

    public TItem Item { get; set; }
  }

  /// <summary>
  /// This largest form carries the item plus four independently typed values in constructor order:
  /// item, value, value2, value3, value4.
  /// </summary>
  public class EventCallBackSelectItem<TItem, TValue, TValue2, TValue3, TValue4>
  {
    public EventCallBackSelectItem(TItem item, TValue value, TValue2 value2, TValue3 value3, TValue4 value4)
    {
      Item = item;
      Value = value;
      Value2 = value2;
      Value3 = value3;
      Value4 = value4;
    }

    public TValue Value { get; set; }

    public TValue2 Value2 { get; set; }

    public TValue3 Value3 { get; set; }

    public TValue4 Value4 { get; set; }

    public TItem Item { get; set; }
  }
}
