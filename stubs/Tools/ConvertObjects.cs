// Stand-in for the maker's Tools library: namespace Tools.ConvertObjects (EnumColorAttribute, the colour of an enum member).
namespace Tools.ConvertObjects;

/// <summary>
/// The colour an enum member is shown in, as hex ("#RRGGBB"), with an optional second colour.
/// </summary>
public class EnumColorAttribute : Attribute
{
    public EnumColorAttribute(string colorHexaString, string? secondColorHexaString = null)
    {
        ColorHexaString = colorHexaString;
        SecondColorHexaString = secondColorHexaString ?? colorHexaString;
    }

    public string ColorHexaString { get; }

    public string SecondColorHexaString { get; }
}
