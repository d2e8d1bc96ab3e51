/*
 * Marks a field, such as an enum member, with an integer index fixed at construction and read back
 * through Index.
 */
using System;

namespace FM6300Configurator.Common.InputOutput
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SmsEventIndexAttribute : Attribute
    {
        private readonly Int32 _index;

        public SmsEventIndexAttribute(Int32 index)
        {
            _index = index;
        }

        public Int32 Index
        {
            get { return _index; }
        }
    }
}
