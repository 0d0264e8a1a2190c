/*
 * Builds a window split into a fixed-width left panel (LeftMB) and a right-hand list (TargetLV),
 * and wires the two together in both directions. Clicking an item on the left sets or clears one
 * filter on the list and refills it. The list's TargetQure event passes a query type and text back
 * to the left panel, which recolors itself.
 */
using System;
using System.Windows.Forms;
using mb;
using System.Drawing;
using pdam;
using JMControls ;

namespace MBINK
{
    public class Form1 : norneto.FormFather
    {
        JMSplitContainer jmSplitContainer1;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.jmSplitContainer1 = new JMControls.JMSplitContainer();
            this.panel1.SuspendLayout();
            this.jmSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jmSplitContainer1);
            this.panel1.Size = new System.Drawing.Size(796, 542);
            // 
            // jmSplitContainer1
            // 
            this.jmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.jmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.jmSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.jmSplitContainer1.Name = "jmSplitContainer1";
            this.jmSplitContainer1.Size = new System.Drawing.Size(796, 542);
            this.jmSplitContainer1.SplitterDistance = 156;
            this.jmSplitContainer1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "目标管理";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.panel1.ResumeLayout(false);
            this.jmSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        LeftMB lmb;
        TargetLV tarLV;
        public Form1()
        {
            _isSaveData = true;
            InitializeComponent();

            this.lmb = new LeftMB();
            lmb.Dock = DockStyle.Fill;
            lmb.MBClick += new norneto.DelegatePDA.EventHandelMB(lmb_MBClick);
            this.jmSplitContainer1.Panel1.Controls.Add(lmb);

            this.tarLV = new TargetLV();
            this.tarLV.Dock = DockStyle.Fill;
            // The list reports its query back here so the left panel's colors can follow it.
            tarLV.TargetQure += new norneto.DelegatePDA.JumEventHandle(tarLV_TargetQure);
            this.jmSplitContainer1.Panel2.Controls.Add(tarLV);
        }

        void tarLV_TargetQure(string typeQ, string text)
        {
            lmb.SetColor(typeQ, text);
        }
        

        void lmb_MBClick(object sender, EventArgs e, string name)
        {
            // Names matching neither prefix are ignored and leave the list unchanged.
            if (name.StartsWith("DataZDMX.Name"))//工作任务：部抽、省抽、市抽、现场
            {
                // Clicking the same item twice turns the filter off: the first click stores the
                // name, and the second resets it to "".
                tarLV.Tktype = tarLV.Tktype == name ? "" : name;
                tarLV.FillWithQuery();
            }
            else if (name.StartsWith("zhuangtai"))
            {
                tarLV.Wcqk = tarLV.Wcqk == name ? "" : name;
                tarLV.FillWithQuery();
            }
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
                       
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {//刷新界面
            // Repaints the split container on every size change.
            jmSplitContainer1.Invalidate();
        }

    }
}
