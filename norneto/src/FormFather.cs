using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using dal;

namespace norneto
{
    /// <summary>
    /// 窗体基类：无边框，自绘标题栏(皮肤色，图标、标题、最小化/关闭)，内容放在 panel1；F1 打开 ZHelpPaht 指向的帮助
    /// </summary>
    public class FormFather : Form
    {
        private const int CaptionHeight = 58;
        protected Panel panel1;
        protected bool _isSaveData;
        private readonly Label lblClose = new Label();
        private readonly Label lblMin = new Label();
        private Point dragFrom;

        public FormFather()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.DoubleBuffered = true;
            this.ZBaseColor = DebugFoldClass.Colorskin;
            this.panel1 = new Panel();
            this.panel1.Name = "panel1";
            this.panel1.BackColor = Color.White;
            // The content keeps the height its designer gives it, at the bottom of the window; the
            // caption takes what is left above it.
            this.panel1.Dock = DockStyle.Bottom;
            this.Padding = new Padding(2, 0, 2, 2);
            this.Controls.Add(this.panel1);
            foreach (Label l in new Label[] { lblClose, lblMin })
            {
                l.Size = new Size(24, 22);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.ForeColor = Color.White;
                l.BackColor = Color.Transparent;
                l.Font = new Font("宋体", 10.5F, FontStyle.Bold);
                l.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                l.Cursor = Cursors.Hand;
                this.Controls.Add(l);
            }
            lblClose.Text = "×";
            lblMin.Text = "－";
            lblClose.Click += delegate { this.Close(); };
            lblMin.Click += delegate { this.WindowState = FormWindowState.Minimized; };
        }

        /// <summary>标题栏画图标</summary>
        public bool ZIsdrawIcon { get; set; }

        /// <summary>标题栏画标题文字</summary>
        public bool ZIsdrawText { get; set; }

        /// <summary>帮助文件及锚点(相对程序文件夹)，如 doc.htm#_Toc304367374</summary>
        public string ZHelpPaht { get; set; }

        /// <summary>皮肤色(Skin.xml)</summary>
        public Color ZBaseColor { get; set; }

        /// <summary>把皮肤色的浅色设为各面板的背景色</summary>
        public void OnSetControlColor(Control.ControlCollection controls, Color color)
        {
            Color light = Color.FromArgb(255 - (255 - color.R) / 6, 255 - (255 - color.G) / 6, 255 - (255 - color.B) / 6);
            foreach (Control c in controls)
            {
                if (c is Panel && c != panel1)
                    c.BackColor = light;
                OnSetControlColor(c.Controls, color);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            lblClose.Location = new Point(this.ClientSize.Width - 28, 4);
            lblMin.Location = new Point(this.ClientSize.Width - 52, 4);
            lblMin.Visible = this.MinimizeBox;
            lblClose.BringToFront();
            lblMin.BringToFront();
            base.OnLoad(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush b = new SolidBrush(ZBaseColor))
            {
                e.Graphics.FillRectangle(b, 0, 0, this.ClientSize.Width, CaptionHeight);
            }
            using (Pen p = new Pen(ZBaseColor, 4))
            {
                e.Graphics.DrawRectangle(p, 0, 0, this.ClientSize.Width, this.ClientSize.Height);
            }
            int x = 8;
            if (ZIsdrawIcon && this.Icon != null && this.ShowIcon)
            {
                e.Graphics.DrawIcon(this.Icon, new Rectangle(x, 6, 16, 16));
                x += 22;
            }
            if (ZIsdrawText)
            {
                using (Font f = new Font("宋体", 10.5F, FontStyle.Bold))
                {
                    e.Graphics.DrawString(this.Text, f, Brushes.White, x, 8);
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragFrom = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && dragFrom.Y < CaptionHeight)
                this.Location = new Point(this.Left + e.X - dragFrom.X, this.Top + e.Y - dragFrom.Y);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F1 && !string.IsNullOrEmpty(ZHelpPaht))
            {
                string[] s = ZHelpPaht.Split(new char[] { '#' }, 2);
                string url = new Uri(Path.Combine(Application.StartupPath, s[0])).AbsoluteUri + (s.Length > 1 ? "#" + s[1] : "");
                KaiJiQD.DefaultIE(url);
                e.Handled = true;
            }
        }
    }
}
