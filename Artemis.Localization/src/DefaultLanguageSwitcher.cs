/*
 * Implements IDisposable with an empty Dispose, so disposing releases nothing.
 */
using System;

namespace Artemis.Localization
{
    public class DefaultLanguageSwitcher : IDisposable
    {
        public void Dispose()
        {
            
        }
    }
}
