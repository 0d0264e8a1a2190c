using System;
using System.Drawing;
using System.Windows.Forms;

namespace norneto
{
    /// <summary>
    /// 会员提示("加入会员")：该功能仅供会员使用。本程序不提供成为会员的途径，只能关闭。
    /// </summary>
    public class Frm_viptishi : Form
    {
        public Frm_viptishi()
        {
            Label label1 = new Label();
            Button jm_btn_close = new Button();
            label1.Location = new Point(20, 20);
            label1.Size = new Size(300, 50);
            label1.Text = "此功能为会员专享功能，您目前不是会员或会员已到期，暂时不能使用。";
            jm_btn_close.Location = new Point(245, 80);
            jm_btn_close.Size = new Size(75, 25);
            jm_btn_close.Text = "关闭";
            jm_btn_close.Click += delegate { this.Close(); };
            this.CancelButton = jm_btn_close;
            this.ClientSize = new Size(340, 118);
            this.Controls.AddRange(new Control[] { label1, jm_btn_close });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "加入会员";
        }
    }
}
