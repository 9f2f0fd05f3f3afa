/*
 * Declares attribute types for tagging code elements; each AttributeUsage sets the element kinds
 * the compiler accepts it on. All but one are markers with only a parameterless constructor and no
 * state, so what they convey is just whether they are present and where. RenameAttribute alone
 * carries a value, a string given to its constructor and read back through GetTarget.
 */
using System;

namespace Beebyte.Obfuscator
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DoNotFakeAttribute : Attribute
    {
        public DoNotFakeAttribute() { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ObfuscateLiteralsAttribute : Attribute
    {
        public ObfuscateLiteralsAttribute() { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class RenameAttribute : Attribute
    {
        readonly String target;

        /// <summary>
        /// Being private, this constructor cannot be used in attribute syntax, so [Rename] must
        /// always be written with a target string.
        /// </summary>
        private RenameAttribute()
        {
        }

        public RenameAttribute(String target)
        {
            this.target = target;
        }

        public String GetTarget()
        {
            return target;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class ReplaceLiteralsWithNameAttribute : Attribute
    {
        public ReplaceLiteralsWithNameAttribute() { }
    }

    /// <summary>
    /// SkipAttribute and SkipRenameAttribute share the widest target list here; they are the only
    /// ones that may be placed on a parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    public class SkipAttribute : Attribute
    {
        public SkipAttribute() { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    public class SkipRenameAttribute : Attribute
    {
        public SkipRenameAttribute() { }
    }
}
