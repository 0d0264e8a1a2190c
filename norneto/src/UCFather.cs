using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 模块页面基类：换肤
    /// </summary>
    public class UCFather : UserControl
    {
        /// <summary>皮肤改变时通知主窗体刷新</summary>
        public DelegatePDA.EventHandelNew SkinChanged;

        /// <summary>工具栏换成当前皮肤色</summary>
        public void LoadSkin()
        {
            SetSkin(this.Controls);
        }

        private static void SetSkin(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is ToolStrip)
                    c.BackColor = DebugFoldClass.Colorskin;
                SetSkin(c.Controls);
            }
        }
    }
}
