/*
 * Declares a field attribute, at most one per field, that holds a single object value fixed at
 * construction.
 */
using System;

namespace Shared.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DbValueAttribute : Attribute
    {
        public object Value { get; }
        public DbValueAttribute(object value)
        {
            Value = value;
        }
    }
}
