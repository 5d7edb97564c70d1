/*
 * Holds a key that code compares against and a title shown via ToString.
 */
namespace Artemis.App.ViewModels.Setup;

public class LocalWizardOption
{
	public string Key { get; }

	public string Title { get; }

	public LocalWizardOption(string key, string title)
	{
		Key = key;
		Title = title;
	}

	public override string ToString()
	{
		return Title;
	}
}
