using System.Reflection;

namespace TbColAttribute
{
    /// <summary>
    /// 验证特性: the attribute tests the data helper asks for, answered by PrimaryKey and Identity.
    /// </summary>
    public static class ValidateAttribute
    {
        public static bool IsPrimaryKey(PropertyInfo property)
        {
            return PrimaryKey.IsPrimaryKey(property);
        }

        public static bool IsIdentity(PropertyInfo property)
        {
            return Identity.IsIdentity(property);
        }
    }
}
