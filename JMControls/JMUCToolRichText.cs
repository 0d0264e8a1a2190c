using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>
    /// A rich-text editor (Richtextbox, FontSize points, background nrBackColor, border TranStyle)
    /// under a toolbar for font, colour, bold, italic and underline of the selection. While TranBack
    /// is false the text area is plain white instead of nrBackColor. DYYL shows a print preview of the text under a
    /// header of theme (Dc_zt), date (Dc_rq), type (Dc_type), mood (Dc_xq) and weather (Dc_tq).
    /// </summary>
    public class JMUCToolRichText : UserControl
    {
        private readonly JMRichTextBox rich = new JMRichTextBox { Dock = DockStyle.Fill };
        private readonly ToolStrip bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        private bool tranBack = true;
        private Color nrBack = SystemColors.Window;
        private int printed;

        public JMUCToolRichText()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            bar.Items.Add(new ToolStripButton("字体", null, (s, e) =>
            {
                using (FontDialog d = new FontDialog { Font = rich.SelectionFont ?? rich.Font })
                    if (d.ShowDialog() == DialogResult.OK) rich.SelectionFont = d.Font;
            }));
            bar.Items.Add(new ToolStripButton("颜色", null, (s, e) =>
            {
                using (ColorDialog d = new ColorDialog { Color = rich.SelectionColor })
                    if (d.ShowDialog() == DialogResult.OK) rich.SelectionColor = d.Color;
            }));
            AddStyle("B", FontStyle.Bold);
            AddStyle("I", FontStyle.Italic);
            AddStyle("U", FontStyle.Underline);
            Controls.Add(rich);
            Controls.Add(bar);
        }

        private void AddStyle(string text, FontStyle style)
        {
            bar.Items.Add(new ToolStripButton(text, null, (s, e) =>
            {
                Font f = rich.SelectionFont ?? rich.Font;
                rich.SelectionFont = new Font(f, f.Style ^ style);
            }) { Font = new Font(bar.Font, style) });
        }

        public JMRichTextBox Richtextbox
        {
            get { return rich; }
        }

        public string Dc_rq { get; set; }
        public string Dc_tq { get; set; }
        public string Dc_type { get; set; }
        public string Dc_xq { get; set; }
        public string Dc_zt { get; set; }

        public int FontSize
        {
            get { return (int)rich.Font.Size; }
            set { rich.Font = new Font(rich.Font.FontFamily, value); }
        }

        public Color nrBackColor
        {
            get { return nrBack; }
            set { nrBack = value; TranBack = tranBack; }
        }

        public bool TranBack
        {
            get { return tranBack; }
            set { tranBack = value; rich.BackColor = value ? nrBack : Color.White; }
        }

        public BorderStyle TranStyle
        {
            get { return rich.BorderStyle; }
            set { rich.BorderStyle = value; }
        }

        public void DYYL()
        {
            using (PrintDocument doc = new PrintDocument())
            using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc, Width = 800, Height = 600 })
            {
                doc.BeginPrint += (s, e) => printed = 0;
                doc.PrintPage += PrintPage;
                dlg.ShowDialog(this);
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            if (printed == 0)
            {
                using (Font big = new Font(rich.Font.FontFamily, 14, FontStyle.Bold))
                {
                    e.Graphics.DrawString(Dc_zt, big, Brushes.Black, new RectangleF(m.Left, y, m.Width, 30), new StringFormat { Alignment = StringAlignment.Center });
                    y += 34;
                }
                e.Graphics.DrawString(string.Format("日期：{0}    类型：{1}    心情：{2}    天气：{3}", Dc_rq, Dc_type, Dc_xq, Dc_tq), rich.Font, Brushes.Black, m.Left, y);
                y += rich.Font.GetHeight(e.Graphics) * 2;
            }
            string rest = rich.Text.Substring(printed);
            int chars, lines;
            SizeF area = new SizeF(m.Width, m.Bottom - y);
            e.Graphics.MeasureString(rest, rich.Font, area, StringFormat.GenericTypographic, out chars, out lines);
            e.Graphics.DrawString(rest.Substring(0, chars), rich.Font, Brushes.Black, new RectangleF(new PointF(m.Left, y), area), StringFormat.GenericTypographic);
            printed += chars;
            e.HasMorePages = chars > 0 && printed < rich.Text.Length;
        }
    }

    /// <summary>
    /// The editor's text box. Mono writes a character above U+00FF as \'XXXX, which RTF readers take
    /// for \'XX and two letters; SaveFile and Copy write it as \uN? instead, which they read back.
    /// Mono lists RTF on the clipboard beside plain text even when only text was put there, and pastes
    /// that text as RTF (one ? a Chinese character); Paste and Ctrl+V insert it as text instead.
    /// Mono's RTF paste can insert the text and then throw placing the caret on a line that is not there;
    /// Paste then puts the caret back where Mono left it, so the next key types.
    /// </summary>
    public class JMRichTextBox : RichTextBox
    {
        public new void Paste()
        {
            string rtf = Clipboard.GetData(DataFormats.Rtf) as string;
            if (Clipboard.ContainsText() && (rtf == null || !rtf.StartsWith("{\\rtf")))
                SelectedText = Clipboard.GetText();
            else
                try { base.Paste(); }
                catch (NullReferenceException) { Select(SelectionStart, 0); }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!ReadOnly && (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert)))
            {
                Paste();
                return true;
            }
            bool cut = keyData == (Keys.Control | Keys.X) || keyData == (Keys.Shift | Keys.Delete);
            if (keyData == (Keys.Control | Keys.C) || keyData == (Keys.Control | Keys.Insert) || (cut && !ReadOnly))
            {
                Copy();
                if (cut) SelectedText = "";
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Selects the whole text; Mono's SelectAll selects nothing when the caret is at the end of a text ending in a line break.</summary>
        public new void SelectAll()
        {
            Select(0, TextLength);
        }

        public new void SaveFile(string path)
        {
            File.WriteAllText(path, Wide(Rtf, Text));
        }

        /// <summary>Puts the selection on the clipboard as Mono does (text and RTF), the RTF as SaveFile writes it.</summary>
        public new void Copy()
        {
            DataObject data = new DataObject();
            data.SetData(DataFormats.Text, SelectedText);
            data.SetData(DataFormats.Rtf, Wide(SelectedRtf, SelectedText));
            Clipboard.SetDataObject(data);
        }

        private static string Wide(string rtf, string text)
        {
            List<char> wide = new List<char>();
            foreach (char c in text) if (c > 0xFF && !wide.Contains(c)) wide.Add(c);
            wide.Sort();
            wide.Reverse();
            foreach (char c in wide) rtf = rtf.Replace("\\'" + ((int)c).ToString("X2"), "\\u" + (short)c + "?");
            return rtf;
        }
    }
}
