/*
 * Marks a property as an identity column and checks a PropertyInfo for that marker.
 */
using System;
using System.Reflection;

namespace TbColAttribute
{
    [AttributeUsage(AttributeTargets.Property)]
    public class Identity : Attribute
    {
        public static bool IsIdentity(PropertyInfo property)
        {
            var customAttributes = property.GetCustomAttributes(false);

            foreach (var attribute in customAttributes)
            {
                // A failed as cast gives null, so only an Identity instance ends the scan with
                // true.
                var identity = attribute as Identity;
                if (identity != null)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
