/*
 * Defines a repeatable, non-inherited attribute that links a CallStateGroupType with an optional
 * child enum type. Its three constructors let callers supply neither value, only the group type,
 * or both.
 */
namespace Artemis
{
    /// <summary>
    /// Attribute für die Enum des Call-Dispositionstyps. 
    /// Verknüpft die Enum des Calldispositions-Typs mit "CallStateGroupType".
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    internal class CallStateParentGroupTypeAttribute : Attribute
    {
        /// <summary>
        /// Backing field for CallParentStateGroupType; when the parameterless constructor is used,
        /// it keeps the enum's default value.
        /// </summary>
        private CallStateGroupType callParentStateGroupType;

        public CallStateParentGroupTypeAttribute()
        {

        }

        public CallStateParentGroupTypeAttribute(CallStateGroupType parentGroupType)
        {
            CallParentStateGroupType = parentGroupType;
        }

        public CallStateParentGroupTypeAttribute(CallStateGroupType parentGroupType, Type childEnumType)
        {
            CallParentStateGroupType = parentGroupType;
            ChildEnumType = childEnumType;
        }

        /// <summary>
        /// Stays null unless the two-argument constructor or a named argument sets it.
        /// </summary>
        public Type ChildEnumType { get; set; }

        public CallStateGroupType CallParentStateGroupType
        {
            get => callParentStateGroupType;
            set => callParentStateGroupType = value;
        }
    }
}
