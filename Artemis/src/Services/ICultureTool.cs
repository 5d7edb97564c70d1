/*
 * Declares culture handling: available languages, switching culture by code with a bool outcome,
 * and current culture read-outs.
 */
using Artemis.Shared.Data;
using System.Globalization;

namespace Artemis.Services;

public interface ICultureTool
{
    public List<Language> Languages { get; }

    public bool SetCultureInfo(string code);

    public CultureInfo CurrentCulture { get; }
    public CultureInfo CurrentUICulture { get; }

    public Language GetLanguageByCode(string code);
}
