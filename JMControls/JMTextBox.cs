using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// A text box that shows ZEmptyTextTip in grey while it is empty and unfocused, keeps its text
    /// within MaxLen bytes (a Chinese character counts two), and for ZDtype Ti takes only a number
    /// with at most ZMedian decimals, for ZDtype Date only a date, picked from a calendar and
    /// written in ZFormat.
    /// </summary>
    public class JMTextBox : TextBox
    {
        private string zEmptyTextTip = "";

        public int MaxLen { get; set; }

        public string ZFormat { get; set; } = "yyyy-MM-dd";

        public JMDataType ZDtype { get; set; }

        public int ZMedian { get; set; }

        public string ZEmptyTextTip
        {
            get { return zEmptyTextTip; }
            set { zEmptyTextTip = value ?? ""; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && Text.Length == 0 && zEmptyTextTip != "" && !Focused)
            {
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, zEmptyTextTip, Font, ClientRectangle, SystemColors.GrayText, BackColor,
                        TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.TextBoxControl);
            }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }

        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Text.Length == 0) Invalidate();
        }

        /// <summary>MaxLen limits what is typed, as MaxLength does: text the code sets stays whole.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (MaxLen > 0 && !char.IsControl(e.KeyChar))
            {
                int n = e.KeyChar > 0xFF ? 2 : 1;
                foreach (char c in Text.Remove(SelectionStart, SelectionLength)) n += c > 0xFF ? 2 : 1;
                if (n > MaxLen) e.Handled = true;
            }
            if (e.Handled || char.IsControl(e.KeyChar) || ZDtype == JMDataType.Text) return;
            if (ZDtype == JMDataType.Date)
            {
                e.Handled = !char.IsDigit(e.KeyChar) && ZFormat.IndexOf(e.KeyChar) < 0;
                return;
            }
            string s = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
            int dot = s.IndexOf('.');
            e.Handled = !(char.IsDigit(e.KeyChar) || (e.KeyChar == '.' && ZMedian > 0) || (e.KeyChar == '-' && s.StartsWith("-")))
                || (dot >= 0 && (s.IndexOf('.', dot + 1) >= 0 || s.Length - dot - 1 > ZMedian)) || s.LastIndexOf('-') > 0;
        }

        protected override void OnLeave(EventArgs e)
        {
            DateTime d;
            if (ZDtype == JMDataType.Date && Text != "")
                Text = DateTime.TryParse(Text, out d) ? d.ToString(ZFormat) : "";
            base.OnLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ZDtype != JMDataType.Date || ReadOnly) return;
            MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1 };
            DateTime d;
            if (DateTime.TryParseExact(Text, ZFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) || DateTime.TryParse(Text, out d))
                cal.SetDate(d);
            ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty });
            cal.DateSelected += (s, a) => { Text = a.Start.ToString(ZFormat); drop.Close(); };
            drop.Show(this, 0, Height);
        }
    }
}
