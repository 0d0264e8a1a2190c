using System.Drawing;
using System.Windows.Forms;

namespace norneto
{
    /// <summary>
    /// 自定义发件服务器：在 fuwuqishezhi 中新增服务器，"提取"时发出 ClickTiQu(服务器编号)并关闭。
    /// </summary>
    public class FrmSmtp : Form
    {
        public event DelegatePDA.JumpEventHandle ClickTiQu;
        private fuwuqishezhi fuwuqishezhi1;

        public FrmSmtp()
        {
            this.fuwuqishezhi1 = new fuwuqishezhi();
            this.fuwuqishezhi1.Dock = DockStyle.Fill;
            this.fuwuqishezhi1.ClickTiQu += new DelegatePDA.JumpEventHandle(this.fuwuqishezhi1_ClickTiQu);
            this.ClientSize = new Size(500, 260);
            this.Controls.Add(this.fuwuqishezhi1);
            this.Font = new Font("宋体", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "发件服务器设置";
            this.fuwuqishezhi1.FillDGV();
        }

        private void fuwuqishezhi1_ClickTiQu(string text)
        {
            if (ClickTiQu != null) ClickTiQu(text);
            this.Close();
        }
    }
}
