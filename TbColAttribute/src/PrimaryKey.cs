/*
 * Marks a property as a primary key and checks a PropertyInfo for that marker.
 */
using System;
using System.Reflection;

namespace TbColAttribute
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKey : Attribute
    {
        public static bool IsPrimaryKey(PropertyInfo property)
        {
            var customAttributes = property.GetCustomAttributes(false);

            foreach (var attribute in customAttributes)
            {
                var primaryKey = attribute as PrimaryKey;
                if (primaryKey != null)
                {
                    return true;
                }
            }
            // Reached when no PrimaryKey attribute is found, including when the property has no
            // attributes at all.
            return false;
        }
    }
}
