// Stand-in for CommunityToolkit.Maui.Markup: the fluent Bind extension with a typed getter (and optional setter).
using System.Linq.Expressions;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Markup;

public static class BindableObjectExtensions
{
    /// <summary>
    /// Binds <paramref name="targetProperty"/> to the member chain the getter reads from the
    /// BindingContext (<c>vm =&gt; vm.A.B</c> binds the path "A.B"), so changes of the source are
    /// followed through INotifyPropertyChanged. Values flow back to the source only when a setter
    /// is given; with no setter and the default mode the binding is one-way.
    /// </summary>
    public static TBindable Bind<TBindable, TBindingContext, TSource>(
        this TBindable bindable,
        BindableProperty targetProperty,
        Expression<Func<TBindingContext, TSource>> getter,
        Action<TBindingContext, TSource>? setter = null,
        BindingMode mode = BindingMode.Default)
        where TBindable : BindableObject
    {
        if (setter is null && mode == BindingMode.Default)
            mode = BindingMode.OneWay;

        bindable.SetBinding(targetProperty, new Binding(GetPath(getter), mode));
        return bindable;
    }

    static string GetPath(LambdaExpression getter)
    {
        var members = new Stack<string>();
        var node = getter.Body;
        while (true)
        {
            switch (node)
            {
                case UnaryExpression { NodeType: ExpressionType.Convert or ExpressionType.ConvertChecked } convert:
                    node = convert.Operand;
                    continue;
                case MemberExpression member:
                    members.Push(member.Member.Name);
                    node = member.Expression;
                    continue;
                case ParameterExpression:
                    return members.Count == 0 ? Binding.SelfPath : string.Join('.', members);
                default:
                    throw new ArgumentException($"The getter '{getter}' must read a member chain of its parameter.", nameof(getter));
            }
        }
    }
}
