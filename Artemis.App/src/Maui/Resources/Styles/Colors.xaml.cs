/*
 * Backs a MAUI resource dictionary filled from its paired XAML markup.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Maui.Resources.Styles {
	public partial class Colors : global::Microsoft.Maui.Controls.ResourceDictionary {
		public Colors ()
		{
			// Without this call the dictionary holds no entries.
			InitializeComponent ();
		}
	}
}
