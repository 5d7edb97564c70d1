using Artemis.Data;

namespace Artemis.App.Helpers;

/// <summary>
/// Progress of work done in numbered steps.
/// </summary>
public static class ProgressInfoExtensions
{
    /// <summary>
    /// Reports step <paramref name="step"/> of <paramref name="totalSteps"/>: the text as header,
    /// "step/total" as detail and the share done in percent. A null progress reports nothing.
    /// </summary>
    public static void ReportStep(this IProgress<ProgressInfo?>? progress, int step, int totalSteps, string? text)
        => progress?.Report(new ProgressInfo(text, $"{step}/{totalSteps}", totalSteps > 0 ? step * 100 / totalSteps : null));
}
