using System.Text.RegularExpressions;

namespace norneto
{
    /// <summary>
    /// 输入验证
    /// </summary>
    public class OperateAndValidate
    {
        /// <summary>
        /// 邮箱格式
        /// </summary>
        public bool validateEmail(string str)
        {
            return Regex.IsMatch(str ?? "", @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        /// <summary>
        /// 手机号：1 开头的 11 位数字
        /// </summary>
        public bool validateShouJi(string str)
        {
            return Regex.IsMatch(str ?? "", @"^1\d{10}$");
        }
    }
}
