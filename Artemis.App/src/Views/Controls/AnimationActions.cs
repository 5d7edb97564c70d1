namespace Artemis.App.Views.Controls;

/// <summary>
/// A rotation for StartRotationAction: turns by Degrees in Length milliseconds, while scaled to
/// Scale; Repeat keeps turning until CancelAnimationAction stops it.
/// </summary>
public class RotationAnimation
{
    public double Degrees { get; set; } = 360;

    public uint Length { get; set; } = 1000;

    public double Scale { get; set; } = 1;

    public bool Repeat { get; set; } = true;
}

/// <summary>
/// Keeps the element turning round (a busy icon) until CancelAnimationAction stops it.
/// </summary>
public class StartAnimationAction : TriggerAction<VisualElement>
{
    protected override void Invoke(VisualElement sender) => AnimationRunner.Rotate(sender, new RotationAnimation());
}

/// <summary>
/// Turns the element as its Animation describes.
/// </summary>
public class StartRotationAction : TriggerAction<VisualElement>
{
    public RotationAnimation Animation { get; set; } = new();

    protected override void Invoke(VisualElement sender) => AnimationRunner.Rotate(sender, Animation);
}

/// <summary>
/// Stops the element's animations and puts it back upright at its own size.
/// </summary>
public class CancelAnimationAction : TriggerAction<VisualElement>
{
    protected override void Invoke(VisualElement sender)
    {
        sender.CancelAnimations();
        sender.Rotation = 0;
        sender.Scale = 1;
    }
}

internal static class AnimationRunner
{
    internal static async void Rotate(VisualElement element, RotationAnimation animation)
    {
        element.Scale = animation.Scale;
        do
        {
            element.Rotation = 0;
            // RotateTo gives false when it ran to its end and true when it was cancelled.
            if (await element.RotateTo(animation.Degrees, animation.Length, Easing.Linear))
                return;
        }
        while (animation.Repeat);
    }
}
