using System.Drawing;
using System.Windows.Forms;

namespace norneto
{
    /// <summary>
    /// 连接服务器时的等待窗口
    /// </summary>
    public class Frm_DLloading : Form
    {
        public Frm_DLloading()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(300, 80);
            this.Text = "请稍候";
            Label l = new Label();
            l.Dock = DockStyle.Fill;
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Text = "正在连接服务器，请稍候……";
            this.Controls.Add(l);
        }
    }

    /// <summary>
    /// 会员即将到期(或试用中)的提示窗口
    /// </summary>
    public class Frm_VIPdaoqitishi : Form
    {
        public Frm_VIPdaoqitishi()
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(260, 120);
            this.Text = "会员到期提示";
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(wa.Right - this.Width, wa.Bottom - this.Height);
            Label l = new Label();
            l.Dock = DockStyle.Fill;
            l.Padding = new Padding(10);
            l.Text = "您的会员服务即将到期(或正在试用)，到期后将不能使用会员功能，请及时续费。";
            this.Controls.Add(l);
        }
    }
}
