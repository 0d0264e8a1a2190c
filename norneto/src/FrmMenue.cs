using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using JMControls;

namespace norneto
{
    /// <summary>
    /// 弹出菜单窗体基类：无边框，底色由 ZBaseColor 渐变，失去焦点即关闭
    /// </summary>
    public class FrmMenue : Form
    {
        public FrmMenue()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ZBaseColor = Color.FromArgb(148, 210, 255);
        }

        /// <summary>显示方式：AtNowPoint/PopUp/RightClickMenu 未指定位置时显示在鼠标处</summary>
        public ShowType Stype { get; set; }

        public Color ZBaseColor { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (this.Location == Point.Empty && (Stype == ShowType.AtNowPoint || Stype == ShowType.PopUp || Stype == ShowType.RightClickMenu))
                this.Location = Control.MousePosition;
            base.OnLoad(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            this.Close();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = this.ClientRectangle;
            if (r.Width == 0 || r.Height == 0)
                return;
            using (LinearGradientBrush b = new LinearGradientBrush(r, Color.White, ZBaseColor, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(b, r);
            }
            using (Pen p = new Pen(ZBaseColor))
            {
                e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
            }
        }
    }
}
