/*
 * Defines a parameterless marker attribute for classes, delegates, enums and structs; derived
 * types do not inherit it.
 */
using System;

namespace System
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Struct, Inherited = false)]
    internal sealed class SerializableAttribute : Attribute
    {
        public SerializableAttribute()
        {
        }
    }
}
