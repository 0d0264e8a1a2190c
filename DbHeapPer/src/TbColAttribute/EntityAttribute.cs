/*
 * Holds validation settings for a property, and only properties can carry it. Its ValidateType
 * comes from the constructor. The optional minimum and maximum lengths, custom rule strings and
 * error message are set as named arguments where the attribute is applied. It stores these values
 * and performs no check itself; the values are read back through the attribute's properties.
 */
using System;

namespace TbColAttribute
{
    [AttributeUsage(AttributeTargets.Property)]
    public class EntityAttribute : Attribute
    {
        private ValidateType _validateType;
        private int _minLength;
        private int _maxLength;
        private string[] _customArray;
        private string _errorMes;

        /// <summary>
        /// 验证类型
        /// </summary>
        public ValidateType ValidateType
        {
            get { return _validateType; }
        }


        /// <summary>
        /// 最小长度
        /// </summary>
        public int MinLength
        {
            get { return _minLength; }
            set { _minLength = value; }
        }

        /// <summary>
        /// 最大长度
        /// </summary>
        public int MaxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; }
        }

        /// <summary>
        /// 自定义验证规则
        /// </summary>
        public string[] CustomArray
        {
            get { return _customArray; }
            set { _customArray = value; }
        }

        /// <summary>
        /// 错误提示
        /// </summary>
        public string ErrorMes
        {
            get { return _errorMes; }
            set { _errorMes = value; }
        }

        /// <summary>
        /// 列属性
        /// </summary>
        /// <param name="validateType">验证类型</param>
        public EntityAttribute(ValidateType validateType)
        {
            // ValidateType has no setter, so it can only be given here, as the attribute's
            // positional argument.
            _validateType = validateType;
        }
    }

}
