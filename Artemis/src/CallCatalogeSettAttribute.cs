/*
 * Marks any target once with a price-cache flag, true unless set.
 */
namespace Artemis
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    internal sealed class CallCatalogeSettAttribute : Attribute
    {
        public bool HasPriceCache { get; set; } = true;
    }
}
