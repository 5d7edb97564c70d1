/*
 * Defines a repeatable attribute that pairs a RecordType with the name of a permission property.
 * The only constructor requires both values, and both can still be reassigned later.
 */
namespace Artemis
{
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public class CallTokenExtendedSettingsAttribute : Attribute
    {
        public CallTokenExtendedSettingsAttribute(
            RecordType recordType,
            string kelpPermissionPropName
            )
        {
            RecType = recordType;
            PermissionProp =
                kelpPermissionPropName;
        }

        public RecordType RecType { get; set; }
        public string PermissionProp { get; set; }
    }
}
