/*
 * Marks properties only; it has no members, so only its presence can matter.
 */
using System;

namespace TbColAttribute
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKey : Attribute
    {
        public PrimaryKey()
        { }

    }
}
