using JMControls;

namespace norneto
{
    /// <summary>
    /// 注册与改密码界面用的输入框(与 JMTextBox 相同)
    /// </summary>
    public class JMTextBoxEx : JMTextBox
    {
    }
}
