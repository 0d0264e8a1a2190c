using norneto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace xtfw
{
    partial class Frm_shujuzidian
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_shujuzidian));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.jmSplitContainer1 = new JMControls.JMSplitContainer();
            this.jmPanelHeadList1 = new JMControls.JMPanelHeadList();
            this.panelHeadListItem1 = new JMControls.PanelHeadListItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tlsp_mubiaofenlei = new System.Windows.Forms.ToolStripButton();
            this.panelHeadListItem2 = new JMControls.PanelHeadListItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsp_celueleixing = new System.Windows.Forms.ToolStripButton();
            this.panelHeadListItem3 = new JMControls.PanelHeadListItem();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tlsp_yinhangmingcheng = new System.Windows.Forms.ToolStripButton();
            this.tlsp_jiesuanfangshi = new System.Windows.Forms.ToolStripButton();
            this.tlsp_zichanzhuangtai = new System.Windows.Forms.ToolStripButton();
            this.tlsp_zichanleibie = new System.Windows.Forms.ToolStripButton();
            this.tlsp_zichanlaiyuan = new System.Windows.Forms.ToolStripButton();
            this.tlsp_licaixiangmu = new System.Windows.Forms.ToolStripButton();
            this.tlsp_yunyongziyuan = new System.Windows.Forms.ToolStripButton();
            this.tlsp_kahujibie = new System.Windows.Forms.ToolStripButton();
            this.panelHeadListItem4 = new JMControls.PanelHeadListItem();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tlsp_youhaodu = new System.Windows.Forms.ToolStripButton();
            this.tlsp_renwuyinxiang = new System.Windows.Forms.ToolStripButton();
            this.tlsp_renmaiguanxi = new System.Windows.Forms.ToolStripButton();
            this.tlsp_zhongyaoxing = new System.Windows.Forms.ToolStripButton();
            this.tlsp_danweilaiyuan = new System.Windows.Forms.ToolStripButton();
            this.tlsp_hangye = new System.Windows.Forms.ToolStripButton();
            this.tlsp_kehuguanxi = new System.Windows.Forms.ToolStripButton();
            this.tlsp_chengshudu = new System.Windows.Forms.ToolStripButton();
            this.panelHeadListItem5 = new JMControls.PanelHeadListItem();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.tlsp_wenhouyu = new System.Windows.Forms.ToolStripButton();
            this.tlsp_bingzhong = new System.Windows.Forms.ToolStripButton();
            this.tlsp_junxian = new System.Windows.Forms.ToolStripButton();
            this.tlsp_xueli = new System.Windows.Forms.ToolStripButton();
            this.jm_dgv = new JMControls.JMDataGridView();
            this.mxID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.jm_txt_Lcaption = new JMControls.JMTextBox();
            this.jm_ts_tool = new System.Windows.Forms.ToolStrip();
            this.jm_ts_btn_a = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_d = new System.Windows.Forms.ToolStripButton();
            this.tlsp_dayin = new System.Windows.Forms.ToolStripButton();
            this.tlsp_daoru = new System.Windows.Forms.ToolStripButton();
            this.tlsp_daochu = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.jmSplitContainer1.Panel1.SuspendLayout();
            this.jmSplitContainer1.Panel2.SuspendLayout();
            this.jmSplitContainer1.SuspendLayout();
            this.jmPanelHeadList1.SuspendLayout();
            this.panelHeadListItem1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panelHeadListItem2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelHeadListItem3.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.panelHeadListItem4.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.panelHeadListItem5.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv)).BeginInit();
            this.panel2.SuspendLayout();
            this.jm_ts_tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jmSplitContainer1);
            this.panel1.Size = new System.Drawing.Size(766, 555);
            // 
            // jmSplitContainer1
            // 
            this.jmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.jmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.jmSplitContainer1.Name = "jmSplitContainer1";
            // 
            // jmSplitContainer1.Panel1
            // 
            this.jmSplitContainer1.Panel1.Controls.Add(this.jmPanelHeadList1);
            // 
            // jmSplitContainer1.Panel2
            // 
            this.jmSplitContainer1.Panel2.Controls.Add(this.jm_dgv);
            this.jmSplitContainer1.Panel2.Controls.Add(this.panel2);
            this.jmSplitContainer1.Size = new System.Drawing.Size(766, 555);
            this.jmSplitContainer1.SplitterDistance = 190;
            this.jmSplitContainer1.TabIndex = 0;
            // 
            // jmPanelHeadList1
            // 
            this.jmPanelHeadList1.CaptionColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.jmPanelHeadList1.CaptionColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.jmPanelHeadList1.CaptionDownColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.jmPanelHeadList1.CaptionDownColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.jmPanelHeadList1.CaptionMoveColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.jmPanelHeadList1.CaptionMoveColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.jmPanelHeadList1.Controls.Add(this.panelHeadListItem1);
            this.jmPanelHeadList1.Controls.Add(this.panelHeadListItem2);
            this.jmPanelHeadList1.Controls.Add(this.panelHeadListItem3);
            this.jmPanelHeadList1.Controls.Add(this.panelHeadListItem4);
            this.jmPanelHeadList1.Controls.Add(this.panelHeadListItem5);
            this.jmPanelHeadList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmPanelHeadList1.GradientBackground = System.Drawing.Color.Empty;
            this.jmPanelHeadList1.Location = new System.Drawing.Point(0, 0);
            this.jmPanelHeadList1.Name = "jmPanelHeadList1";
            this.jmPanelHeadList1.Size = new System.Drawing.Size(190, 555);
            this.jmPanelHeadList1.TabIndex = 0;
            this.jmPanelHeadList1.Text = "jmPanelHeadList1";
            this.jmPanelHeadList1.AfterSelectedItem += new JMControls.JMPanelHeadList.EventHandle(this.jmPanelHeadList1_AfterSelectedItem);
            // 
            // panelHeadListItem1
            // 
            this.panelHeadListItem1.BackColor = System.Drawing.SystemColors.Window;
            this.panelHeadListItem1.BorderColor = System.Drawing.Color.DarkBlue;
            this.panelHeadListItem1.CaptionColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem1.CaptionColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem1.CaptionDownColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem1.CaptionDownColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem1.CaptionFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.panelHeadListItem1.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelHeadListItem1.CaptionImage = null;
            this.panelHeadListItem1.CaptionMoveColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.panelHeadListItem1.CaptionMoveColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem1.Controls.Add(this.toolStrip2);
            this.panelHeadListItem1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelHeadListItem1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelHeadListItem1.Name = "panelHeadListItem1";
            this.panelHeadListItem1.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.panelHeadListItem1.PanelColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this.panelHeadListItem1.PanelColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.panelHeadListItem1.TabIndex = 0;
            this.panelHeadListItem1.Text = "目标管理";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_mubiaofenlei});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 26);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(190, 0);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tlsp_mubiaofenlei
            // 
            this.tlsp_mubiaofenlei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_mubiaofenlei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_mubiaofenlei.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_mubiaofenlei.Image")));
            this.tlsp_mubiaofenlei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_mubiaofenlei.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_mubiaofenlei.Name = "tlsp_mubiaofenlei";
            this.tlsp_mubiaofenlei.Size = new System.Drawing.Size(188, 16);
            this.tlsp_mubiaofenlei.Tag = "目标分类";
            this.tlsp_mubiaofenlei.Text = "    目标分类";
            this.tlsp_mubiaofenlei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_mubiaofenlei.ToolTipText = "目标分类";
            this.tlsp_mubiaofenlei.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // panelHeadListItem2
            // 
            this.panelHeadListItem2.BackColor = System.Drawing.SystemColors.Window;
            this.panelHeadListItem2.BorderColor = System.Drawing.Color.DarkBlue;
            this.panelHeadListItem2.CaptionColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem2.CaptionColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem2.CaptionDownColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem2.CaptionDownColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem2.CaptionFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.panelHeadListItem2.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelHeadListItem2.CaptionImage = null;
            this.panelHeadListItem2.CaptionMoveColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.panelHeadListItem2.CaptionMoveColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem2.Controls.Add(this.toolStrip1);
            this.panelHeadListItem2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelHeadListItem2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelHeadListItem2.Name = "panelHeadListItem2";
            this.panelHeadListItem2.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.panelHeadListItem2.PanelColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this.panelHeadListItem2.PanelColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.panelHeadListItem2.TabIndex = 1;
            this.panelHeadListItem2.Text = "任务日程";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_celueleixing});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(190, 0);
            this.toolStrip1.TabIndex = 33;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsp_celueleixing
            // 
            this.tlsp_celueleixing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_celueleixing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_celueleixing.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_celueleixing.Image")));
            this.tlsp_celueleixing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_celueleixing.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_celueleixing.Name = "tlsp_celueleixing";
            this.tlsp_celueleixing.Size = new System.Drawing.Size(81, 16);
            this.tlsp_celueleixing.Tag = "策略类型";
            this.tlsp_celueleixing.Text = "    策略类型";
            this.tlsp_celueleixing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_celueleixing.ToolTipText = "策略类型";
            this.tlsp_celueleixing.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // panelHeadListItem3
            // 
            this.panelHeadListItem3.BackColor = System.Drawing.SystemColors.Window;
            this.panelHeadListItem3.BorderColor = System.Drawing.Color.DarkBlue;
            this.panelHeadListItem3.CaptionColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem3.CaptionColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem3.CaptionDownColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem3.CaptionDownColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem3.CaptionFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.panelHeadListItem3.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelHeadListItem3.CaptionImage = null;
            this.panelHeadListItem3.CaptionMoveColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.panelHeadListItem3.CaptionMoveColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem3.Controls.Add(this.toolStrip3);
            this.panelHeadListItem3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelHeadListItem3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelHeadListItem3.Name = "panelHeadListItem3";
            this.panelHeadListItem3.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.panelHeadListItem3.PanelColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this.panelHeadListItem3.PanelColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.panelHeadListItem3.TabIndex = 2;
            this.panelHeadListItem3.Text = "个人理财";
            // 
            // toolStrip3
            // 
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_yinhangmingcheng,
            this.tlsp_jiesuanfangshi,
            this.tlsp_zichanzhuangtai,
            this.tlsp_zichanleibie,
            this.tlsp_zichanlaiyuan,
            this.tlsp_licaixiangmu,
            this.tlsp_yunyongziyuan,
            this.tlsp_kahujibie});
            this.toolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip3.Location = new System.Drawing.Point(0, 26);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip3.Size = new System.Drawing.Size(190, 0);
            this.toolStrip3.TabIndex = 34;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tlsp_yinhangmingcheng
            // 
            this.tlsp_yinhangmingcheng.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_yinhangmingcheng.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_yinhangmingcheng.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_yinhangmingcheng.Image")));
            this.tlsp_yinhangmingcheng.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_yinhangmingcheng.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_yinhangmingcheng.Name = "tlsp_yinhangmingcheng";
            this.tlsp_yinhangmingcheng.Size = new System.Drawing.Size(81, 16);
            this.tlsp_yinhangmingcheng.Tag = "银行名称";
            this.tlsp_yinhangmingcheng.Text = "    银行名称";
            this.tlsp_yinhangmingcheng.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_yinhangmingcheng.ToolTipText = "银行名称";
            this.tlsp_yinhangmingcheng.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_jiesuanfangshi
            // 
            this.tlsp_jiesuanfangshi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_jiesuanfangshi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_jiesuanfangshi.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_jiesuanfangshi.Image")));
            this.tlsp_jiesuanfangshi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_jiesuanfangshi.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_jiesuanfangshi.Name = "tlsp_jiesuanfangshi";
            this.tlsp_jiesuanfangshi.Size = new System.Drawing.Size(81, 16);
            this.tlsp_jiesuanfangshi.Tag = "结算方式";
            this.tlsp_jiesuanfangshi.Text = "    结算方式";
            this.tlsp_jiesuanfangshi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_jiesuanfangshi.ToolTipText = "结算方式";
            this.tlsp_jiesuanfangshi.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_zichanzhuangtai
            // 
            this.tlsp_zichanzhuangtai.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_zichanzhuangtai.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_zichanzhuangtai.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_zichanzhuangtai.Image")));
            this.tlsp_zichanzhuangtai.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_zichanzhuangtai.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_zichanzhuangtai.Name = "tlsp_zichanzhuangtai";
            this.tlsp_zichanzhuangtai.Size = new System.Drawing.Size(81, 16);
            this.tlsp_zichanzhuangtai.Tag = "使用状态";
            this.tlsp_zichanzhuangtai.Text = "    资产状态";
            this.tlsp_zichanzhuangtai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_zichanzhuangtai.ToolTipText = "资产状态";
            this.tlsp_zichanzhuangtai.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_zichanleibie
            // 
            this.tlsp_zichanleibie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_zichanleibie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_zichanleibie.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_zichanleibie.Image")));
            this.tlsp_zichanleibie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_zichanleibie.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_zichanleibie.Name = "tlsp_zichanleibie";
            this.tlsp_zichanleibie.Size = new System.Drawing.Size(81, 16);
            this.tlsp_zichanleibie.Tag = "资产类别";
            this.tlsp_zichanleibie.Text = "    资产类别";
            this.tlsp_zichanleibie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_zichanleibie.ToolTipText = "资产类别";
            this.tlsp_zichanleibie.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_zichanlaiyuan
            // 
            this.tlsp_zichanlaiyuan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_zichanlaiyuan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_zichanlaiyuan.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_zichanlaiyuan.Image")));
            this.tlsp_zichanlaiyuan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_zichanlaiyuan.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_zichanlaiyuan.Name = "tlsp_zichanlaiyuan";
            this.tlsp_zichanlaiyuan.Size = new System.Drawing.Size(81, 16);
            this.tlsp_zichanlaiyuan.Tag = "资产来源";
            this.tlsp_zichanlaiyuan.Text = "    资产来源";
            this.tlsp_zichanlaiyuan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_zichanlaiyuan.ToolTipText = "资产来源";
            this.tlsp_zichanlaiyuan.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_licaixiangmu
            // 
            this.tlsp_licaixiangmu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_licaixiangmu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_licaixiangmu.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_licaixiangmu.Image")));
            this.tlsp_licaixiangmu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_licaixiangmu.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_licaixiangmu.Name = "tlsp_licaixiangmu";
            this.tlsp_licaixiangmu.Size = new System.Drawing.Size(81, 16);
            this.tlsp_licaixiangmu.Tag = "理财项目";
            this.tlsp_licaixiangmu.Text = "    理财项目";
            this.tlsp_licaixiangmu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_licaixiangmu.ToolTipText = "理财项目";
            this.tlsp_licaixiangmu.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_yunyongziyuan
            // 
            this.tlsp_yunyongziyuan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_yunyongziyuan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_yunyongziyuan.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_yunyongziyuan.Image")));
            this.tlsp_yunyongziyuan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_yunyongziyuan.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_yunyongziyuan.Name = "tlsp_yunyongziyuan";
            this.tlsp_yunyongziyuan.Size = new System.Drawing.Size(81, 16);
            this.tlsp_yunyongziyuan.Tag = "运用资源";
            this.tlsp_yunyongziyuan.Text = "    运用资源";
            this.tlsp_yunyongziyuan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_yunyongziyuan.ToolTipText = "运用资源";
            this.tlsp_yunyongziyuan.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_kahujibie
            // 
            this.tlsp_kahujibie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_kahujibie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_kahujibie.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_kahujibie.Image")));
            this.tlsp_kahujibie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_kahujibie.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_kahujibie.Name = "tlsp_kahujibie";
            this.tlsp_kahujibie.Size = new System.Drawing.Size(81, 16);
            this.tlsp_kahujibie.Tag = "卡户级别";
            this.tlsp_kahujibie.Text = "    卡户级别";
            this.tlsp_kahujibie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_kahujibie.ToolTipText = "卡户级别";
            this.tlsp_kahujibie.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // panelHeadListItem4
            // 
            this.panelHeadListItem4.BackColor = System.Drawing.SystemColors.Window;
            this.panelHeadListItem4.BorderColor = System.Drawing.Color.DarkBlue;
            this.panelHeadListItem4.CaptionColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem4.CaptionColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem4.CaptionDownColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem4.CaptionDownColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem4.CaptionFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.panelHeadListItem4.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelHeadListItem4.CaptionImage = null;
            this.panelHeadListItem4.CaptionMoveColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.panelHeadListItem4.CaptionMoveColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem4.Controls.Add(this.toolStrip4);
            this.panelHeadListItem4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelHeadListItem4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelHeadListItem4.Name = "panelHeadListItem4";
            this.panelHeadListItem4.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.panelHeadListItem4.PanelColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this.panelHeadListItem4.PanelColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.panelHeadListItem4.TabIndex = 3;
            this.panelHeadListItem4.Text = "人脉管理";
            // 
            // toolStrip4
            // 
            this.toolStrip4.AutoSize = false;
            this.toolStrip4.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_youhaodu,
            this.tlsp_renwuyinxiang,
            this.tlsp_renmaiguanxi,
            this.tlsp_zhongyaoxing,
            this.tlsp_danweilaiyuan,
            this.tlsp_hangye,
            this.tlsp_kehuguanxi,
            this.tlsp_chengshudu});
            this.toolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip4.Location = new System.Drawing.Point(0, 26);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip4.Size = new System.Drawing.Size(190, 0);
            this.toolStrip4.TabIndex = 34;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // tlsp_youhaodu
            // 
            this.tlsp_youhaodu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_youhaodu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_youhaodu.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_youhaodu.Image")));
            this.tlsp_youhaodu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_youhaodu.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_youhaodu.Name = "tlsp_youhaodu";
            this.tlsp_youhaodu.Size = new System.Drawing.Size(105, 16);
            this.tlsp_youhaodu.Tag = "好友友好度";
            this.tlsp_youhaodu.Text = "    好友友好度";
            this.tlsp_youhaodu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_youhaodu.ToolTipText = "好友友好度";
            this.tlsp_youhaodu.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_renwuyinxiang
            // 
            this.tlsp_renwuyinxiang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_renwuyinxiang.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_renwuyinxiang.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_renwuyinxiang.Image")));
            this.tlsp_renwuyinxiang.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_renwuyinxiang.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_renwuyinxiang.Name = "tlsp_renwuyinxiang";
            this.tlsp_renwuyinxiang.Size = new System.Drawing.Size(81, 16);
            this.tlsp_renwuyinxiang.Tag = "人物印象";
            this.tlsp_renwuyinxiang.Text = "    人物印象";
            this.tlsp_renwuyinxiang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_renwuyinxiang.ToolTipText = "人物印象";
            this.tlsp_renwuyinxiang.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_renmaiguanxi
            // 
            this.tlsp_renmaiguanxi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_renmaiguanxi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_renmaiguanxi.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_renmaiguanxi.Image")));
            this.tlsp_renmaiguanxi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_renmaiguanxi.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_renmaiguanxi.Name = "tlsp_renmaiguanxi";
            this.tlsp_renmaiguanxi.Size = new System.Drawing.Size(81, 16);
            this.tlsp_renmaiguanxi.Tag = "人脉圏关系";
            this.tlsp_renmaiguanxi.Text = "    人脉关系";
            this.tlsp_renmaiguanxi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_renmaiguanxi.ToolTipText = "人脉关系";
            this.tlsp_renmaiguanxi.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_zhongyaoxing
            // 
            this.tlsp_zhongyaoxing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_zhongyaoxing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_zhongyaoxing.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_zhongyaoxing.Image")));
            this.tlsp_zhongyaoxing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_zhongyaoxing.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_zhongyaoxing.Name = "tlsp_zhongyaoxing";
            this.tlsp_zhongyaoxing.Size = new System.Drawing.Size(105, 16);
            this.tlsp_zhongyaoxing.Tag = "好友重要度";
            this.tlsp_zhongyaoxing.Text = "    好友重要性";
            this.tlsp_zhongyaoxing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_zhongyaoxing.ToolTipText = "好友重要性";
            this.tlsp_zhongyaoxing.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_danweilaiyuan
            // 
            this.tlsp_danweilaiyuan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_danweilaiyuan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_danweilaiyuan.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_danweilaiyuan.Image")));
            this.tlsp_danweilaiyuan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_danweilaiyuan.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_danweilaiyuan.Name = "tlsp_danweilaiyuan";
            this.tlsp_danweilaiyuan.Size = new System.Drawing.Size(81, 16);
            this.tlsp_danweilaiyuan.Tag = "往来单位来源";
            this.tlsp_danweilaiyuan.Text = "    单位来源";
            this.tlsp_danweilaiyuan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_danweilaiyuan.ToolTipText = "单位来源";
            this.tlsp_danweilaiyuan.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_hangye
            // 
            this.tlsp_hangye.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_hangye.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_hangye.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_hangye.Image")));
            this.tlsp_hangye.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_hangye.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_hangye.Name = "tlsp_hangye";
            this.tlsp_hangye.Size = new System.Drawing.Size(57, 16);
            this.tlsp_hangye.Tag = "行业";
            this.tlsp_hangye.Text = "    行业";
            this.tlsp_hangye.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_hangye.ToolTipText = "行业";
            this.tlsp_hangye.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_kehuguanxi
            // 
            this.tlsp_kehuguanxi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_kehuguanxi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_kehuguanxi.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_kehuguanxi.Image")));
            this.tlsp_kehuguanxi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_kehuguanxi.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_kehuguanxi.Name = "tlsp_kehuguanxi";
            this.tlsp_kehuguanxi.Size = new System.Drawing.Size(93, 16);
            this.tlsp_kehuguanxi.Tag = "往来单位重要度";
            this.tlsp_kehuguanxi.Text = "    单位重要性";
            this.tlsp_kehuguanxi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_kehuguanxi.ToolTipText = "往来单位重要度";
            this.tlsp_kehuguanxi.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_chengshudu
            // 
            this.tlsp_chengshudu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_chengshudu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_chengshudu.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_chengshudu.Image")));
            this.tlsp_chengshudu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_chengshudu.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_chengshudu.Name = "tlsp_chengshudu";
            this.tlsp_chengshudu.Size = new System.Drawing.Size(105, 16);
            this.tlsp_chengshudu.Tag = "成熟度";
            this.tlsp_chengshudu.Text = "    与客户成熟度";
            this.tlsp_chengshudu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_chengshudu.ToolTipText = "与客户成熟度";
            this.tlsp_chengshudu.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // panelHeadListItem5
            // 
            this.panelHeadListItem5.BackColor = System.Drawing.SystemColors.Window;
            this.panelHeadListItem5.BorderColor = System.Drawing.Color.DarkBlue;
            this.panelHeadListItem5.CaptionColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem5.CaptionColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem5.CaptionDownColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(177)))), ((int)(((byte)(250)))));
            this.panelHeadListItem5.CaptionDownColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem5.CaptionFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.panelHeadListItem5.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panelHeadListItem5.CaptionImage = null;
            this.panelHeadListItem5.CaptionMoveColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.panelHeadListItem5.CaptionMoveColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(53)))), ((int)(((byte)(145)))));
            this.panelHeadListItem5.Controls.Add(this.toolStrip5);
            this.panelHeadListItem5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelHeadListItem5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelHeadListItem5.Name = "panelHeadListItem5";
            this.panelHeadListItem5.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.panelHeadListItem5.PanelColorBegin = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this.panelHeadListItem5.PanelColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(250)))));
            this.panelHeadListItem5.TabIndex = 4;
            this.panelHeadListItem5.Text = "其他字典";
            // 
            // toolStrip5
            // 
            this.toolStrip5.AutoSize = false;
            this.toolStrip5.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsp_wenhouyu,
            this.tlsp_bingzhong,
            this.tlsp_junxian,
            this.tlsp_xueli});
            this.toolStrip5.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip5.Location = new System.Drawing.Point(0, 26);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip5.Size = new System.Drawing.Size(190, 0);
            this.toolStrip5.TabIndex = 35;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // tlsp_wenhouyu
            // 
            this.tlsp_wenhouyu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_wenhouyu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_wenhouyu.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_wenhouyu.Image")));
            this.tlsp_wenhouyu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_wenhouyu.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_wenhouyu.Name = "tlsp_wenhouyu";
            this.tlsp_wenhouyu.Size = new System.Drawing.Size(69, 16);
            this.tlsp_wenhouyu.Tag = "问候语";
            this.tlsp_wenhouyu.Text = "    问候语";
            this.tlsp_wenhouyu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_wenhouyu.ToolTipText = "问候语";
            this.tlsp_wenhouyu.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_bingzhong
            // 
            this.tlsp_bingzhong.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_bingzhong.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_bingzhong.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_bingzhong.Image")));
            this.tlsp_bingzhong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_bingzhong.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_bingzhong.Name = "tlsp_bingzhong";
            this.tlsp_bingzhong.Size = new System.Drawing.Size(57, 16);
            this.tlsp_bingzhong.Tag = "兵种";
            this.tlsp_bingzhong.Text = "    兵种";
            this.tlsp_bingzhong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_bingzhong.ToolTipText = "兵种";
            this.tlsp_bingzhong.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_junxian
            // 
            this.tlsp_junxian.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_junxian.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_junxian.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_junxian.Image")));
            this.tlsp_junxian.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_junxian.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_junxian.Name = "tlsp_junxian";
            this.tlsp_junxian.Size = new System.Drawing.Size(57, 16);
            this.tlsp_junxian.Tag = "军衔";
            this.tlsp_junxian.Text = "    军衔";
            this.tlsp_junxian.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_junxian.ToolTipText = "军衔";
            this.tlsp_junxian.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // tlsp_xueli
            // 
            this.tlsp_xueli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_xueli.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.tlsp_xueli.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_xueli.Image")));
            this.tlsp_xueli.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_xueli.Margin = new System.Windows.Forms.Padding(0, 5, 0, 2);
            this.tlsp_xueli.Name = "tlsp_xueli";
            this.tlsp_xueli.Size = new System.Drawing.Size(57, 16);
            this.tlsp_xueli.Tag = "学历";
            this.tlsp_xueli.Text = "    学历";
            this.tlsp_xueli.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tlsp_xueli.ToolTipText = "学历";
            this.tlsp_xueli.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // jm_dgv
            // 
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.AllowUserToDeleteRows = false;
            this.jm_dgv.AllowUserToOrderColumns = true;
            this.jm_dgv.AllowUserToResizeRows = false;
            this.jm_dgv.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.jm_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mxID,
            this.name});
            this.jm_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv.Location = new System.Drawing.Point(0, 35);
            this.jm_dgv.Name = "jm_dgv";
            this.jm_dgv.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.jm_dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv.RowTemplate.Height = 23;
            this.jm_dgv.SecondaryLength = 2;
            this.jm_dgv.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv.Size = new System.Drawing.Size(572, 520);
            this.jm_dgv.SxColumnsIndex = null;
            this.jm_dgv.SxColumnsIndexLen = null;
            this.jm_dgv.TabIndex = 0;
            this.jm_dgv.Zxmlname = "Frm_shujuzidiandgv.xml";
            this.jm_dgv.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.jm_dgv_CellBeginEdit);
            this.jm_dgv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_MouseClick);
            this.jm_dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_CellEndEdit);
            // 
            // mxID
            // 
            this.mxID.HeaderText = "字典编号";
            this.mxID.Name = "mxID";
            this.mxID.ReadOnly = true;
            // 
            // name
            // 
            this.name.HeaderText = "名称";
            this.name.MaxInputLength = 127;
            this.name.Name = "name";
            this.name.Width = 458;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.jm_txt_Lcaption);
            this.panel2.Controls.Add(this.jm_ts_tool);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(572, 35);
            this.panel2.TabIndex = 30;
            // 
            // jm_txt_Lcaption
            // 
            this.jm_txt_Lcaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jm_txt_Lcaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Lcaption.Location = new System.Drawing.Point(327, 7);
            this.jm_txt_Lcaption.MaxLen = 100;
            this.jm_txt_Lcaption.MaxLength = 100;
            this.jm_txt_Lcaption.Name = "jm_txt_Lcaption";
            this.jm_txt_Lcaption.Size = new System.Drawing.Size(238, 21);
            this.jm_txt_Lcaption.TabIndex = 0;
            this.jm_txt_Lcaption.ZEmptyTextTip = "--请输入检索内容Enter键确认--";
            this.jm_txt_Lcaption.ZFormat = "yyyy-MM-dd";
            this.jm_txt_Lcaption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_Lcaption_KeyPress);
            // 
            // jm_ts_tool
            // 
            this.jm_ts_tool.AutoSize = false;
            this.jm_ts_tool.BackColor = System.Drawing.Color.Transparent;
            this.jm_ts_tool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_ts_tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.jm_ts_tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_ts_btn_a,
            this.jm_ts_btn_d,
            this.tlsp_dayin,
            this.tlsp_daoru,
            this.tlsp_daochu});
            this.jm_ts_tool.Location = new System.Drawing.Point(0, 0);
            this.jm_ts_tool.Name = "jm_ts_tool";
            this.jm_ts_tool.Size = new System.Drawing.Size(572, 35);
            this.jm_ts_tool.TabIndex = 1;
            this.jm_ts_tool.Text = "toolStrip1";
            // 
            // jm_ts_btn_a
            // 
            this.jm_ts_btn_a.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_a.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ts_btn_a.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_a.Image")));
            this.jm_ts_btn_a.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_a.Name = "jm_ts_btn_a";
            this.jm_ts_btn_a.Size = new System.Drawing.Size(33, 32);
            this.jm_ts_btn_a.Text = "增加";
            this.jm_ts_btn_a.ToolTipText = "增加";
            this.jm_ts_btn_a.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // jm_ts_btn_d
            // 
            this.jm_ts_btn_d.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_d.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_ts_btn_d.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_d.Image")));
            this.jm_ts_btn_d.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_d.Name = "jm_ts_btn_d";
            this.jm_ts_btn_d.Size = new System.Drawing.Size(33, 32);
            this.jm_ts_btn_d.Text = "删除";
            this.jm_ts_btn_d.ToolTipText = "删除";
            this.jm_ts_btn_d.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // tlsp_dayin
            // 
            this.tlsp_dayin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_dayin.Font = new System.Drawing.Font("宋体", 9F);
            this.tlsp_dayin.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_dayin.Image")));
            this.tlsp_dayin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_dayin.Name = "tlsp_dayin";
            this.tlsp_dayin.Size = new System.Drawing.Size(33, 32);
            this.tlsp_dayin.Text = "打印";
            this.tlsp_dayin.ToolTipText = "打印";
            this.tlsp_dayin.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // tlsp_daoru
            // 
            this.tlsp_daoru.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_daoru.Font = new System.Drawing.Font("宋体", 9F);
            this.tlsp_daoru.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_daoru.Image")));
            this.tlsp_daoru.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_daoru.Name = "tlsp_daoru";
            this.tlsp_daoru.Size = new System.Drawing.Size(33, 32);
            this.tlsp_daoru.Text = "导入";
            this.tlsp_daoru.ToolTipText = "导入";
            this.tlsp_daoru.Visible = false;
            this.tlsp_daoru.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // tlsp_daochu
            // 
            this.tlsp_daochu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_daochu.Font = new System.Drawing.Font("宋体", 9F);
            this.tlsp_daochu.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_daochu.Image")));
            this.tlsp_daochu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_daochu.Name = "tlsp_daochu";
            this.tlsp_daochu.Size = new System.Drawing.Size(33, 32);
            this.tlsp_daochu.Text = "导出";
            this.tlsp_daochu.ToolTipText = "导出";
            this.tlsp_daochu.Visible = false;
            this.tlsp_daochu.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "字典编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "名称";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 127;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 458;
            // 
            // Frm_shujuzidian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 616);
            this.Name = "Frm_shujuzidian";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据字典维护";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_shujuzidian_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_shujuzidian_FormClosed);
            this.panel1.ResumeLayout(false);
            this.jmSplitContainer1.Panel1.ResumeLayout(false);
            this.jmSplitContainer1.Panel2.ResumeLayout(false);
            this.jmSplitContainer1.ResumeLayout(false);
            this.jmPanelHeadList1.ResumeLayout(false);
            this.panelHeadListItem1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelHeadListItem2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelHeadListItem3.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panelHeadListItem4.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.panelHeadListItem5.ResumeLayout(false);
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.jm_ts_tool.ResumeLayout(false);
            this.jm_ts_tool.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private JMControls.JMSplitContainer jmSplitContainer1;
        private JMControls.JMPanelHeadList jmPanelHeadList1;
        private JMControls.PanelHeadListItem panelHeadListItem1;
        private JMControls.PanelHeadListItem panelHeadListItem2;
        private JMControls.PanelHeadListItem panelHeadListItem3;
        private JMControls.PanelHeadListItem panelHeadListItem4;
        private JMControls.PanelHeadListItem panelHeadListItem5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tlsp_mubiaofenlei;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tlsp_yinhangmingcheng;
        private System.Windows.Forms.ToolStripButton tlsp_jiesuanfangshi;
        private System.Windows.Forms.ToolStripButton tlsp_zichanzhuangtai;
        private System.Windows.Forms.ToolStripButton tlsp_zichanleibie;
        private System.Windows.Forms.ToolStripButton tlsp_zichanlaiyuan;
        private System.Windows.Forms.ToolStripButton tlsp_licaixiangmu;
        private System.Windows.Forms.ToolStripButton tlsp_yunyongziyuan;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton tlsp_youhaodu;
        private System.Windows.Forms.ToolStripButton tlsp_zhongyaoxing;
        private System.Windows.Forms.ToolStripButton tlsp_danweilaiyuan;
        private System.Windows.Forms.ToolStripButton tlsp_hangye;
        private System.Windows.Forms.ToolStripButton tlsp_kehuguanxi;
        private System.Windows.Forms.ToolStripButton tlsp_chengshudu;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripButton tlsp_wenhouyu;
        private System.Windows.Forms.ToolStripButton tlsp_bingzhong;
        private System.Windows.Forms.ToolStripButton tlsp_junxian;
        private System.Windows.Forms.ToolStripButton tlsp_xueli;
        private JMControls.JMDataGridView jm_dgv;
        private System.Windows.Forms.ToolStripButton tlsp_renmaiguanxi;
        private System.Windows.Forms.Panel panel2;
        private JMControls.JMTextBox jm_txt_Lcaption;
        private System.Windows.Forms.ToolStrip jm_ts_tool;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_a;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_d;
        private System.Windows.Forms.ToolStripButton tlsp_dayin;
        private System.Windows.Forms.ToolStripButton tlsp_daoru;
        private System.Windows.Forms.ToolStripButton tlsp_daochu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripButton tlsp_celueleixing;
        private System.Windows.Forms.ToolStripButton tlsp_renwuyinxiang;
        private System.Windows.Forms.ToolStripButton tlsp_kahujibie;
        private DataGridViewTextBoxColumn mxID;
        private DataGridViewTextBoxColumn name;
    }
}
