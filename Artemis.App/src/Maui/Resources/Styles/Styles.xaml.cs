/*
 * Backs a XAML resource dictionary, which loads its entries when constructed.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Maui.Resources.Styles {
	public partial class Styles : ResourceDictionary {
		public Styles () {
			// Without this call the dictionary has none of its XAML entries.
			InitializeComponent ();
		}
	}
}
