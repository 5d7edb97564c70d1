/*
 * Exposes two small classes to COM through AutoDual class interfaces. Bridge offers an int-keyed
 * string indexer published as "Items", a Func that prefixes its argument, and a nested
 * BridgeAnotherClass instance with a string property.
 */
using System.Collections.Generic;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.ApplicationModel;

namespace Artemis.App.Platforms.Windows.Helpers
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class Bridge
    {
        private Dictionary<int, string> m_dictionary = new Dictionary<int, string>();

        public Bridge() { }

        [IndexerName("Items")]
        public string this[int index] { get => m_dictionary[index]; set => m_dictionary[index] = value; }

        public String Func(String param)
        {
            return "Example: " + param;
        }
        public BridgeAnotherClass AnotherObject { get; set; } = new BridgeAnotherClass();
    }

    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class BridgeAnotherClass
    {
        public String Prop { get; set; } = "Example";
    }
}
