using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JMControls
{
    /// <summary>Arguments of the wizard's Next and Back clicks; Cancel keeps the current page.</summary>
    public class WizardClickEventArgs : CancelEventArgs { }

    /// <summary>
    /// A wizard over the panels in Items (their order is the step index). It shows the page at
    /// Selectindex above a bar of 上一步/下一步/完成/退出 buttons in ZBaseBtnClolr. Next and Back raise
    /// their events first and move only when the handler leaves Cancel false; every move raises
    /// IndexChanged. Finish and Exit only raise their events.
    /// </summary>
    public class JMPanelStep : Panel
    {
        public delegate void WizardClickEventHandler(JMPanelStep sender, WizardClickEventArgs args);
        public delegate void IndexChangedEventHandler(JMPanelStep sender, int index);

        public event WizardClickEventHandler NextButtonClick;
        public event WizardClickEventHandler BackButtonClick;
        public event EventHandler FinishButtonClick;
        public event EventHandler ExitButtonClick;
        public event IndexChangedEventHandler IndexChanged;

        private readonly List<Panel> items = new List<Panel>();
        private readonly Panel bar = new Panel { Dock = DockStyle.Bottom, Height = 38 };
        private readonly Button back = new Button { Text = "上一步" }, next = new Button { Text = "下一步" },
            finish = new Button { Text = "完成" }, exit = new Button { Text = "退出" };
        private int selectindex = -1;
        private Color zBaseBtnClolr;

        public JMPanelStep()
        {
            Button[] all = { back, next, finish, exit };
            for (int i = 0; i < all.Length; i++)
            {
                all[i].Size = new Size(75, 25);
                all[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                all[i].Location = new Point(bar.Width - (all.Length - i) * 85, 7);
                bar.Controls.Add(all[i]);
            }
            back.Click += (s, e) => Go(BackButtonClick, -1);
            next.Click += (s, e) => Go(NextButtonClick, 1);
            finish.Click += (s, e) => FinishButtonClick?.Invoke(this, EventArgs.Empty);
            exit.Click += (s, e) => ExitButtonClick?.Invoke(this, EventArgs.Empty);
            Controls.Add(bar);
        }

        public List<Panel> Items
        {
            get { return items; }
        }

        public int Selectindex
        {
            get { return selectindex; }
            set
            {
                if (value < 0 || value >= items.Count) return;
                bool changed = value != selectindex;
                selectindex = value;
                SuspendLayout();
                foreach (Panel p in items)
                    if (p != items[value]) Controls.Remove(p);
                items[value].Dock = DockStyle.Fill;
                Controls.Add(items[value]);
                items[value].BringToFront();
                ResumeLayout();
                back.Enabled = value > 0;
                next.Enabled = value < items.Count - 1;
                finish.Enabled = value == items.Count - 1;
                if (changed) IndexChanged?.Invoke(this, value);
            }
        }

        public Color ZBaseBtnClolr
        {
            get { return zBaseBtnClolr; }
            set
            {
                zBaseBtnClolr = value;
                foreach (Control b in bar.Controls) b.BackColor = value;
            }
        }

        private void Go(WizardClickEventHandler handler, int step)
        {
            WizardClickEventArgs args = new WizardClickEventArgs();
            handler?.Invoke(this, args);
            if (!args.Cancel) Selectindex = selectindex + step;
        }
    }
}
