// Stand-in for the maker's Tools library: the Js* attributes that mark members handed to scripts (namespace Tools).
namespace Tools;

/// <summary>
/// Marks a member that is serialised for scripts; <see cref="Package"/> names the package its type belongs to.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method)]
public class JsMemberAttribute : Attribute
{
    public string? Package { get; set; }
}

/// <summary>
/// Marks a property that scripts may read and set through messages.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class JsMessagePropertyAttribute : Attribute
{
    public string? Package { get; set; }
}

/// <summary>
/// Marks a method that scripts may call through messages; with <see cref="AllowOwnerPackage"/>
/// false the owner's package may not call it.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class JsMessageMethodAttribute : Attribute
{
    public string? Package { get; set; }

    public bool AllowOwnerPackage { get; set; } = true;
}

/// <summary>
/// Tells scripts to see the member as <typeparamref name="T"/>; with <see cref="EditableType"/>
/// false they may not change it.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method)]
public class JsMessageTypeAttribute<T> : Attribute
{
    public Type MessageType => typeof(T);

    public bool EditableType { get; set; } = true;
}
