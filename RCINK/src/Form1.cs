/*
 * Builds a window split into a left selector panel (LeftRC) and a right task list (UCTask), with
 * events wired in both directions. Clicks on the left panel toggle one of three filters on the
 * task list and re-run its query. The task list reports back through TaskQure so the left panel
 * can recolor an entry. The splitter is invalidated whenever the form is resized.
 */
namespace RCINK
{
    using norneto;
    using JMControls;
    using pdam;
    using rc;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class Form1 : FormFather
    {
        private rc.UCTask taskLV;
        private LeftRC lrc;
        private IContainer components = null;
        private JMSplitContainer jmSplitContainer1;

        public Form1()
        {
            this._isSaveData = true;
            // InitializeComponent must run first because it creates jmSplitContainer1, whose
            // panels receive the two child controls below.
            this.InitializeComponent();
            this.lrc = new LeftRC();
            this.lrc.Dock = DockStyle.Fill;
            this.lrc.MBClick += new DelegatePDA.EventHandelMB(this.lrc_MBClick);
            this.jmSplitContainer1.Panel1.Controls.Add(this.lrc);
            this.taskLV = new rc.UCTask(false);
            this.taskLV.Dock = DockStyle.Fill;
            this.taskLV.TaskQure += new DelegatePDA.JumEventHandle(this.taskLV_TaskQure);
            this.jmSplitContainer1.Panel2.Controls.Add(this.taskLV);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            this.jmSplitContainer1.Invalidate();
        }

        /// <summary>
        /// Fires during resizing, while ResizeEnd fires once when the drag finishes; both trigger a
        /// repaint.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            this.jmSplitContainer1.Invalidate();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.jmSplitContainer1 = new JMSplitContainer();
            this.panel1.SuspendLayout();
            this.jmSplitContainer1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.jmSplitContainer1);
            this.panel1.Size = new Size(796, 538);
            this.jmSplitContainer1.Cursor = Cursors.Default;
            this.jmSplitContainer1.Dock = DockStyle.Fill;
            this.jmSplitContainer1.FixedPanel = FixedPanel.Panel1;
            this.jmSplitContainer1.Location = new Point(0, 0);
            this.jmSplitContainer1.Name = "jmSplitContainer1";
            this.jmSplitContainer1.Panel1.BackColor = Color.White;
            this.jmSplitContainer1.Panel2.BackColor = Color.White;
            this.jmSplitContainer1.Size = new Size(796, 538);
            this.jmSplitContainer1.SplitterDistance = 0x9c;
            this.jmSplitContainer1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 600);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "Form1";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "日程任务";
            base.ZIsdrawIcon = true;
            base.ZIsdrawText = true;
            base.SizeChanged += new EventHandler(this.Form1_SizeChanged);
            base.ResizeEnd += new EventHandler(this.Form1_ResizeEnd);
            this.panel1.ResumeLayout(false);
            this.jmSplitContainer1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The prefix of name picks the filter. Clicking the value already set clears it to "" (a
        /// toggle) before requerying. Names matching none of the three prefixes are ignored.
        /// </summary>
        private void lrc_MBClick(object sender, EventArgs e, string name)
        {
            if (name.StartsWith("type"))
            {
                if (this.taskLV.Tktype == name)
                {
                    this.taskLV.Tktype = "";
                }
                else
                {
                    this.taskLV.Tktype = name;
                }
                this.taskLV.FillWithQuery();
            }
            else if (name.StartsWith("savestartup"))
            {
                if (this.taskLV.Wcqk == name)
                {
                    this.taskLV.Wcqk = "";
                }
                else
                {
                    this.taskLV.Wcqk = name;
                }
                this.taskLV.FillWithQuery();
            }
            else if (name.StartsWith("DataZDMX_2.name"))
            {
                if (this.taskLV.Zq == name)
                {
                    this.taskLV.Zq = "";
                }
                else
                {
                    this.taskLV.Zq = name;
                }
                this.taskLV.FillWithQuery();
            }
        }

        /// <summary>
        /// Passes the query type and text straight to the left panel's SetColor.
        /// </summary>
        private void taskLV_TaskQure(string typeQ, string text)
        {
            this.lrc.SetColor(typeQ, text);
        }
    }
}
