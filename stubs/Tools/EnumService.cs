// Stand-in for the maker's Tools library: EnumService, attributes and bit flags of enum values (namespace Tools).
using System.Reflection;

namespace Tools;

/// <summary>
/// Reads the attributes placed on enum members and tests or sets bit flags.
/// </summary>
public static class EnumService
{
    /// <summary>
    /// The attribute of type <typeparamref name="T"/> placed on the enum member, or null when the
    /// member has none (or the value names no single member).
    /// </summary>
    public static T? GetAttribute<T>(this Enum? value) where T : class
    {
        if (value == null)
            return null;
        var name = Enum.GetName(value.GetType(), value);
        if (name == null)
            return null;
        var field = value.GetType().GetField(name, BindingFlags.Public | BindingFlags.Static);
        return field?.GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
    }

    /// <summary>
    /// The attribute of type <typeparamref name="T"/> placed on the enum member, or
    /// <paramref name="defaultValue"/> when the member has none.
    /// </summary>
    public static T GetAttribute<T>(this Enum? value, T defaultValue) where T : class => value.GetAttribute<T>() ?? defaultValue;

    /// <summary>
    /// Whether every bit of <paramref name="flag"/> is set in <paramref name="value"/>.
    /// </summary>
    public static bool HasEnumFlag<T>(this T value, T flag) where T : struct, Enum
    {
        var flagBits = Bits(flag);
        return (Bits(value) & flagBits) == flagBits;
    }

    /// <summary>
    /// The value with the bits of <paramref name="flag"/> set (<paramref name="set"/> true) or cleared.
    /// </summary>
    public static T SetEnumFlag<T>(this T value, T flag, bool set) where T : struct, Enum
    {
        var bits = Bits(value);
        var flagBits = Bits(flag);
        bits = set ? bits | flagBits : bits & ~flagBits;
        return (T)Enum.ToObject(typeof(T), bits);
    }

    private static ulong Bits(Enum value) =>
        Type.GetTypeCode(Enum.GetUnderlyingType(value.GetType())) == TypeCode.UInt64
            ? Convert.ToUInt64(value)
            : unchecked((ulong)Convert.ToInt64(value));
}
