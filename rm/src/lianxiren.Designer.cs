using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using norneto;

namespace rm
{
     public partial class lianxiren : UCFather
    {
        /// <summary>
        /// Builds the contact screen's layout; the letter grid lists A–Z, showing 18 items per
        /// page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lianxiren));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.jmSplitContainer3 = new JMControls.JMSplitContainer();
            this.jmImageGrid1 = new JMControls.JMImageGrid();
            this.jmImageItem18 = new JMControls.JMImageItem();
            this.jmImageItem17 = new JMControls.JMImageItem();
            this.jmImageItem16 = new JMControls.JMImageItem();
            this.jmImageItem15 = new JMControls.JMImageItem();
            this.jmImageItem14 = new JMControls.JMImageItem();
            this.jmImageItem13 = new JMControls.JMImageItem();
            this.jmImageItem12 = new JMControls.JMImageItem();
            this.jmImageItem11 = new JMControls.JMImageItem();
            this.jmImageItem10 = new JMControls.JMImageItem();
            this.jmImageItem9 = new JMControls.JMImageItem();
            this.jmImageItem8 = new JMControls.JMImageItem();
            this.jmImageItem7 = new JMControls.JMImageItem();
            this.jmImageItem6 = new JMControls.JMImageItem();
            this.jmImageItem5 = new JMControls.JMImageItem();
            this.jmImageItem4 = new JMControls.JMImageItem();
            this.jmImageItem3 = new JMControls.JMImageItem();
            this.jmImageItem2 = new JMControls.JMImageItem();
            this.jmImageItem1 = new JMControls.JMImageItem();
            this.jmImageItem19 = new JMControls.JMImageItem();
            this.jmImageItem20 = new JMControls.JMImageItem();
            this.jmImageItem21 = new JMControls.JMImageItem();
            this.jmImageItem22 = new JMControls.JMImageItem();
            this.jmImageItem23 = new JMControls.JMImageItem();
            this.jmImageItem24 = new JMControls.JMImageItem();
            this.jmImageItem25 = new JMControls.JMImageItem();
            this.jmImageItem26 = new JMControls.JMImageItem();
            this.jmSplitContainer1 = new JMControls.JMSplitContainer();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.jm_tv = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsp_shitujiansuo = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tlsp_yizhou = new System.Windows.Forms.ToolStripButton();
            this.tlsp_yiyue = new System.Windows.Forms.ToolStripButton();
            this.tlsp_bannianzhinei = new System.Windows.Forms.ToolStripButton();
            this.tlsp_bannianyishang = new System.Windows.Forms.ToolStripButton();
            this.jmSplitContainer2 = new JMControls.JMSplitContainer();
            this.jm_dgv = new JMControls.JMDataGridView();
            this.linkmanID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rmqbiaoji = new System.Windows.Forms.DataGridViewImageColumn();
            this.linkmanName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ming = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nicheng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkmanNameZJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shengao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tizhong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xuexing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hunyin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pogzdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pozw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jhjnr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.znxm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.znxb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.znnl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.znjy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.znxh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjxy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xiangxifenzu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.department = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitsOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitsTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shoujiOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shoujiTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workph1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officeph2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.homephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmailOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmailTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smoke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alcohol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xingge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aihao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lxrdtyht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.riqi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSNOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSNTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gerezhuye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shouruqingkuang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Homezhuzi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jiaoyuqingkuang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhongyaoxing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guanxi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bingzhongid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.junxianid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xueli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gongsiweb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhiwu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhicheng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officeaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.officemail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nxyzdddgxmb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nztxzdyx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuOne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuTwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuThree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuFour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuFive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuSix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuSeven = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuEight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuNine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhuTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfylhgl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sftx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tixing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jmTabControl1 = new JMControls.JMTabControl();
            this.Target = new System.Windows.Forms.TabPage();
            this.jm_dgv_Target = new JMControls.JMDataGridView();
            this.TargetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.biaoti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zymb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhuangtai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zsname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Targetstart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TargetWCTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sjwcsj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.task = new System.Windows.Forms.TabPage();
            this.jm_dgv_task = new JMControls.JMDataGridView();
            this.taskID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.savestartup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.biaoji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taskName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taskText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.celuetype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.affairaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RenMaiQuan = new System.Windows.Forms.TabPage();
            this.jm_dgv_RenMaiQuan = new JMControls.JMDataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.haoyouid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xingbie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nianling = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danwei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhuzhaidianhua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shouji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.youxiang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.income = new System.Windows.Forms.TabPage();
            this.jm_dgv_income = new JMControls.JMDataGridView();
            this.szID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.incomedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szleixing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szxiangmu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhanghu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.jm_dgv_XHDJL = new JMControls.JMDataGridView();
            this.bianhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xingzhi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.duixiang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuzheren = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hdzt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.jm_pb_QuanBu = new System.Windows.Forms.PictureBox();
            this.jm_txt_EndAge = new JMControls.JMTextBox();
            this.jm_txt_StartAge = new JMControls.JMTextBox();
            this.jm_txt_XinXi = new JMControls.JMTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_txt_Lcaption = new JMControls.JMTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_ts_tool = new System.Windows.Forms.ToolStrip();
            this.jm_ts_btn_a = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_xhdjl = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_u = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_d = new System.Windows.Forms.ToolStripButton();
            this.tlsp_dayin = new System.Windows.Forms.ToolStripButton();
            this.tlsp_daoru = new System.Windows.Forms.ToolStripButton();
            this.tlsp_daochu = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.jmSplitContainer3.Panel1.SuspendLayout();
            this.jmSplitContainer3.Panel2.SuspendLayout();
            this.jmSplitContainer3.SuspendLayout();
            this.jmImageGrid1.SuspendLayout();
            this.jmSplitContainer1.Panel1.SuspendLayout();
            this.jmSplitContainer1.Panel2.SuspendLayout();
            this.jmSplitContainer1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.jmSplitContainer2.Panel1.SuspendLayout();
            this.jmSplitContainer2.Panel2.SuspendLayout();
            this.jmSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv)).BeginInit();
            this.jmTabControl1.SuspendLayout();
            this.Target.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_Target)).BeginInit();
            this.task.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_task)).BeginInit();
            this.RenMaiQuan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_RenMaiQuan)).BeginInit();
            this.income.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_income)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_XHDJL)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_QuanBu)).BeginInit();
            this.jm_ts_tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // jmSplitContainer3
            // 
            this.jmSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
            this.jmSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.jmSplitContainer3.Name = "jmSplitContainer3";
            // 
            // jmSplitContainer3.Panel1
            // 
            this.jmSplitContainer3.Panel1.Controls.Add(this.jmImageGrid1);
            // 
            // jmSplitContainer3.Panel2
            // 
            this.jmSplitContainer3.Panel2.Controls.Add(this.jmSplitContainer1);
            this.jmSplitContainer3.Panel2.Controls.Add(this.panel1);
            this.jmSplitContainer3.Size = new System.Drawing.Size(864, 548);
            this.jmSplitContainer3.SplitterDistance = 25;
            this.jmSplitContainer3.TabIndex = 3;
            // 
            // jmImageGrid1
            // 
            this.jmImageGrid1.Controls.Add(this.jmImageItem18);
            this.jmImageGrid1.Controls.Add(this.jmImageItem17);
            this.jmImageGrid1.Controls.Add(this.jmImageItem16);
            this.jmImageGrid1.Controls.Add(this.jmImageItem15);
            this.jmImageGrid1.Controls.Add(this.jmImageItem14);
            this.jmImageGrid1.Controls.Add(this.jmImageItem13);
            this.jmImageGrid1.Controls.Add(this.jmImageItem12);
            this.jmImageGrid1.Controls.Add(this.jmImageItem11);
            this.jmImageGrid1.Controls.Add(this.jmImageItem10);
            this.jmImageGrid1.Controls.Add(this.jmImageItem9);
            this.jmImageGrid1.Controls.Add(this.jmImageItem8);
            this.jmImageGrid1.Controls.Add(this.jmImageItem7);
            this.jmImageGrid1.Controls.Add(this.jmImageItem6);
            this.jmImageGrid1.Controls.Add(this.jmImageItem5);
            this.jmImageGrid1.Controls.Add(this.jmImageItem4);
            this.jmImageGrid1.Controls.Add(this.jmImageItem3);
            this.jmImageGrid1.Controls.Add(this.jmImageItem2);
            this.jmImageGrid1.Controls.Add(this.jmImageItem1);
            this.jmImageGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmImageGrid1.Font = new System.Drawing.Font("宋体", 14F);
            this.jmImageGrid1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(152)))));
            this.jmImageGrid1.Items.Add(this.jmImageItem1);
            this.jmImageGrid1.Items.Add(this.jmImageItem2);
            this.jmImageGrid1.Items.Add(this.jmImageItem3);
            this.jmImageGrid1.Items.Add(this.jmImageItem4);
            this.jmImageGrid1.Items.Add(this.jmImageItem5);
            this.jmImageGrid1.Items.Add(this.jmImageItem6);
            this.jmImageGrid1.Items.Add(this.jmImageItem7);
            this.jmImageGrid1.Items.Add(this.jmImageItem8);
            this.jmImageGrid1.Items.Add(this.jmImageItem9);
            this.jmImageGrid1.Items.Add(this.jmImageItem10);
            this.jmImageGrid1.Items.Add(this.jmImageItem11);
            this.jmImageGrid1.Items.Add(this.jmImageItem12);
            this.jmImageGrid1.Items.Add(this.jmImageItem13);
            this.jmImageGrid1.Items.Add(this.jmImageItem14);
            this.jmImageGrid1.Items.Add(this.jmImageItem15);
            this.jmImageGrid1.Items.Add(this.jmImageItem16);
            this.jmImageGrid1.Items.Add(this.jmImageItem17);
            this.jmImageGrid1.Items.Add(this.jmImageItem18);
            this.jmImageGrid1.Items.Add(this.jmImageItem19);
            this.jmImageGrid1.Items.Add(this.jmImageItem20);
            this.jmImageGrid1.Items.Add(this.jmImageItem21);
            this.jmImageGrid1.Items.Add(this.jmImageItem22);
            this.jmImageGrid1.Items.Add(this.jmImageItem23);
            this.jmImageGrid1.Items.Add(this.jmImageItem24);
            this.jmImageGrid1.Items.Add(this.jmImageItem25);
            this.jmImageGrid1.Items.Add(this.jmImageItem26);
            this.jmImageGrid1.Location = new System.Drawing.Point(0, 0);
            this.jmImageGrid1.Name = "jmImageGrid1";
            this.jmImageGrid1.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.jmImageGrid1.Pagecount = 18;
            this.jmImageGrid1.Pageindex = 0;
            this.jmImageGrid1.Size = new System.Drawing.Size(25, 548);
            this.jmImageGrid1.TabIndex = 0;
            this.jmImageGrid1.Text = "jmImageGrid1";
            this.jmImageGrid1.ZArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(152)))));
            this.jmImageGrid1.ZBaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.jmImageGrid1.ZBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(169)))), ((int)(((byte)(254)))));
            this.jmImageGrid1.ItemClike += new System.EventHandler(this.jmImageGrid1_ItemClike);
            // 
            // jmImageItem18
            // 
            this.jmImageItem18.Backimage = null;
            this.jmImageItem18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem18.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem18.Location = new System.Drawing.Point(0, 513);
            this.jmImageItem18.Name = "jmImageItem18";
            this.jmImageItem18.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem18.TabIndex = 17;
            this.jmImageItem18.Text = "R";
            // 
            // jmImageItem17
            // 
            this.jmImageItem17.Backimage = null;
            this.jmImageItem17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem17.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem17.Location = new System.Drawing.Point(0, 484);
            this.jmImageItem17.Name = "jmImageItem17";
            this.jmImageItem17.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem17.TabIndex = 16;
            this.jmImageItem17.Text = "Q";
            // 
            // jmImageItem16
            // 
            this.jmImageItem16.Backimage = null;
            this.jmImageItem16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem16.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem16.Location = new System.Drawing.Point(0, 455);
            this.jmImageItem16.Name = "jmImageItem16";
            this.jmImageItem16.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem16.TabIndex = 15;
            this.jmImageItem16.Text = "P";
            // 
            // jmImageItem15
            // 
            this.jmImageItem15.Backimage = null;
            this.jmImageItem15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem15.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem15.Location = new System.Drawing.Point(0, 426);
            this.jmImageItem15.Name = "jmImageItem15";
            this.jmImageItem15.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem15.TabIndex = 14;
            this.jmImageItem15.Text = "O";
            // 
            // jmImageItem14
            // 
            this.jmImageItem14.Backimage = null;
            this.jmImageItem14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem14.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem14.Location = new System.Drawing.Point(0, 397);
            this.jmImageItem14.Name = "jmImageItem14";
            this.jmImageItem14.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem14.TabIndex = 13;
            this.jmImageItem14.Text = "N";
            // 
            // jmImageItem13
            // 
            this.jmImageItem13.Backimage = null;
            this.jmImageItem13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem13.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem13.Location = new System.Drawing.Point(0, 368);
            this.jmImageItem13.Name = "jmImageItem13";
            this.jmImageItem13.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem13.TabIndex = 12;
            this.jmImageItem13.Text = "M";
            // 
            // jmImageItem12
            // 
            this.jmImageItem12.Backimage = null;
            this.jmImageItem12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem12.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem12.Location = new System.Drawing.Point(0, 339);
            this.jmImageItem12.Name = "jmImageItem12";
            this.jmImageItem12.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem12.TabIndex = 11;
            this.jmImageItem12.Text = "L";
            // 
            // jmImageItem11
            // 
            this.jmImageItem11.Backimage = null;
            this.jmImageItem11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem11.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem11.Location = new System.Drawing.Point(0, 310);
            this.jmImageItem11.Name = "jmImageItem11";
            this.jmImageItem11.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem11.TabIndex = 10;
            this.jmImageItem11.Text = "K";
            // 
            // jmImageItem10
            // 
            this.jmImageItem10.Backimage = null;
            this.jmImageItem10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem10.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem10.Location = new System.Drawing.Point(0, 281);
            this.jmImageItem10.Name = "jmImageItem10";
            this.jmImageItem10.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem10.TabIndex = 9;
            this.jmImageItem10.Text = "J";
            // 
            // jmImageItem9
            // 
            this.jmImageItem9.Backimage = null;
            this.jmImageItem9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem9.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem9.Location = new System.Drawing.Point(0, 252);
            this.jmImageItem9.Name = "jmImageItem9";
            this.jmImageItem9.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem9.TabIndex = 8;
            this.jmImageItem9.Text = "I";
            // 
            // jmImageItem8
            // 
            this.jmImageItem8.Backimage = null;
            this.jmImageItem8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem8.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem8.Location = new System.Drawing.Point(0, 223);
            this.jmImageItem8.Name = "jmImageItem8";
            this.jmImageItem8.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem8.TabIndex = 7;
            this.jmImageItem8.Text = "H";
            // 
            // jmImageItem7
            // 
            this.jmImageItem7.Backimage = null;
            this.jmImageItem7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem7.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem7.Location = new System.Drawing.Point(0, 194);
            this.jmImageItem7.Name = "jmImageItem7";
            this.jmImageItem7.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem7.TabIndex = 6;
            this.jmImageItem7.Text = "G";
            // 
            // jmImageItem6
            // 
            this.jmImageItem6.Backimage = null;
            this.jmImageItem6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem6.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem6.Location = new System.Drawing.Point(0, 165);
            this.jmImageItem6.Name = "jmImageItem6";
            this.jmImageItem6.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem6.TabIndex = 5;
            this.jmImageItem6.Text = "F";
            // 
            // jmImageItem5
            // 
            this.jmImageItem5.Backimage = null;
            this.jmImageItem5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem5.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem5.Location = new System.Drawing.Point(0, 136);
            this.jmImageItem5.Name = "jmImageItem5";
            this.jmImageItem5.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem5.TabIndex = 4;
            this.jmImageItem5.Text = "E";
            // 
            // jmImageItem4
            // 
            this.jmImageItem4.Backimage = null;
            this.jmImageItem4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem4.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem4.Location = new System.Drawing.Point(0, 107);
            this.jmImageItem4.Name = "jmImageItem4";
            this.jmImageItem4.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem4.TabIndex = 3;
            this.jmImageItem4.Text = "D";
            // 
            // jmImageItem3
            // 
            this.jmImageItem3.Backimage = null;
            this.jmImageItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem3.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem3.Location = new System.Drawing.Point(0, 78);
            this.jmImageItem3.Name = "jmImageItem3";
            this.jmImageItem3.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem3.TabIndex = 2;
            this.jmImageItem3.Text = "C";
            // 
            // jmImageItem2
            // 
            this.jmImageItem2.Backimage = null;
            this.jmImageItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem2.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem2.Location = new System.Drawing.Point(0, 49);
            this.jmImageItem2.Name = "jmImageItem2";
            this.jmImageItem2.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem2.TabIndex = 1;
            this.jmImageItem2.Text = "B";
            // 
            // jmImageItem1
            // 
            this.jmImageItem1.Backimage = null;
            this.jmImageItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem1.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem1.Location = new System.Drawing.Point(0, 20);
            this.jmImageItem1.Name = "jmImageItem1";
            this.jmImageItem1.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem1.TabIndex = 0;
            this.jmImageItem1.Text = "A";
            // 
            // jmImageItem19
            // 
            this.jmImageItem19.Backimage = null;
            this.jmImageItem19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem19.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem19.Location = new System.Drawing.Point(0, 20);
            this.jmImageItem19.Name = "jmImageItem19";
            this.jmImageItem19.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem19.TabIndex = 0;
            this.jmImageItem19.Text = "S";
            // 
            // jmImageItem20
            // 
            this.jmImageItem20.Backimage = null;
            this.jmImageItem20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem20.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem20.Location = new System.Drawing.Point(0, 49);
            this.jmImageItem20.Name = "jmImageItem20";
            this.jmImageItem20.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem20.TabIndex = 1;
            this.jmImageItem20.Text = "T";
            // 
            // jmImageItem21
            // 
            this.jmImageItem21.Backimage = null;
            this.jmImageItem21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem21.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem21.Location = new System.Drawing.Point(0, 78);
            this.jmImageItem21.Name = "jmImageItem21";
            this.jmImageItem21.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem21.TabIndex = 2;
            this.jmImageItem21.Text = "U";
            // 
            // jmImageItem22
            // 
            this.jmImageItem22.Backimage = null;
            this.jmImageItem22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem22.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem22.Location = new System.Drawing.Point(0, 107);
            this.jmImageItem22.Name = "jmImageItem22";
            this.jmImageItem22.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem22.TabIndex = 3;
            this.jmImageItem22.Text = "V";
            // 
            // jmImageItem23
            // 
            this.jmImageItem23.Backimage = null;
            this.jmImageItem23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem23.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem23.Location = new System.Drawing.Point(0, 136);
            this.jmImageItem23.Name = "jmImageItem23";
            this.jmImageItem23.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem23.TabIndex = 4;
            this.jmImageItem23.Text = "W";
            // 
            // jmImageItem24
            // 
            this.jmImageItem24.Backimage = null;
            this.jmImageItem24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem24.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem24.Location = new System.Drawing.Point(0, 165);
            this.jmImageItem24.Name = "jmImageItem24";
            this.jmImageItem24.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem24.TabIndex = 5;
            this.jmImageItem24.Text = "X";
            // 
            // jmImageItem25
            // 
            this.jmImageItem25.Backimage = null;
            this.jmImageItem25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem25.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem25.Location = new System.Drawing.Point(0, 194);
            this.jmImageItem25.Name = "jmImageItem25";
            this.jmImageItem25.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem25.TabIndex = 6;
            this.jmImageItem25.Text = "Y";
            // 
            // jmImageItem26
            // 
            this.jmImageItem26.Backimage = null;
            this.jmImageItem26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jmImageItem26.Dock = System.Windows.Forms.DockStyle.Top;
            this.jmImageItem26.Location = new System.Drawing.Point(0, 223);
            this.jmImageItem26.Name = "jmImageItem26";
            this.jmImageItem26.Size = new System.Drawing.Size(25, 29);
            this.jmImageItem26.TabIndex = 7;
            this.jmImageItem26.Text = "Z";
            // 
            // jmSplitContainer1
            // 
            this.jmSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.jmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.jmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmSplitContainer1.Location = new System.Drawing.Point(0, 85);
            this.jmSplitContainer1.Name = "jmSplitContainer1";
            // 
            // jmSplitContainer1.Panel1
            // 
            this.jmSplitContainer1.Panel1.Controls.Add(this.toolStrip2);
            this.jmSplitContainer1.Panel1.Controls.Add(this.jm_tv);
            this.jmSplitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // jmSplitContainer1.Panel2
            // 
            this.jmSplitContainer1.Panel2.Controls.Add(this.jmSplitContainer2);
            this.jmSplitContainer1.Size = new System.Drawing.Size(835, 463);
            this.jmSplitContainer1.SplitterDistance = 146;
            this.jmSplitContainer1.TabIndex = 2;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.toolStripButton1});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new System.Drawing.Point(1, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(146, 21);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Tag = "toolStrip2";
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(69, 16);
            this.toolStripButton1.Text = "视图检索↓";
            this.toolStripButton1.ToolTipText = "视图检索";
            this.toolStripButton1.Click += new System.EventHandler(this.tlsp_shitujiansuo_Click);
            // 
            // jm_tv
            // 
            this.jm_tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_tv.Location = new System.Drawing.Point(0, 21);
            this.jm_tv.Name = "jm_tv";
            this.jm_tv.Size = new System.Drawing.Size(146, 442);
            this.jm_tv.TabIndex = 1;
            this.jm_tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.jm_tv_AfterSelect);
            this.jm_tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.jm_tv_NodeMouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.tlsp_shitujiansuo,
                    this.toolStripLabel1,
                    this.tlsp_yizhou,
                    this.tlsp_yiyue,
                    this.tlsp_bannianzhinei,
                    this.tlsp_bannianyishang});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(146, 21);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsp_shitujiansuo
            // 
            this.tlsp_shitujiansuo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.tlsp_shitujiansuo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_shitujiansuo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tlsp_shitujiansuo.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_shitujiansuo.Image")));
            this.tlsp_shitujiansuo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_shitujiansuo.Name = "tlsp_shitujiansuo";
            this.tlsp_shitujiansuo.Size = new System.Drawing.Size(57, 16);
            this.tlsp_shitujiansuo.Text = "视图检索";
            this.tlsp_shitujiansuo.Click += new System.EventHandler(this.tlsp_shitujiansuo_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(0, 8, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(77, 12);
            this.toolStripLabel1.Text = "-按联系日期-";
            // 
            // tlsp_yizhou
            // 
            this.tlsp_yizhou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_yizhou.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_yizhou.Image")));
            this.tlsp_yizhou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_yizhou.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tlsp_yizhou.Name = "tlsp_yizhou";
            this.tlsp_yizhou.Size = new System.Drawing.Size(57, 16);
            this.tlsp_yizhou.Text = "最近一周";
            this.tlsp_yizhou.Click += new System.EventHandler(this.tlsp_bannianyishang_Click);
            // 
            // tlsp_yiyue
            // 
            this.tlsp_yiyue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_yiyue.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_yiyue.Image")));
            this.tlsp_yiyue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_yiyue.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tlsp_yiyue.Name = "tlsp_yiyue";
            this.tlsp_yiyue.Size = new System.Drawing.Size(57, 16);
            this.tlsp_yiyue.Text = "一个月内";
            this.tlsp_yiyue.Click += new System.EventHandler(this.tlsp_bannianyishang_Click);
            // 
            // tlsp_bannianzhinei
            // 
            this.tlsp_bannianzhinei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_bannianzhinei.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_bannianzhinei.Image")));
            this.tlsp_bannianzhinei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_bannianzhinei.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tlsp_bannianzhinei.Name = "tlsp_bannianzhinei";
            this.tlsp_bannianzhinei.Size = new System.Drawing.Size(57, 16);
            this.tlsp_bannianzhinei.Text = "半年之内";
            this.tlsp_bannianzhinei.Click += new System.EventHandler(this.tlsp_bannianyishang_Click);
            // 
            // tlsp_bannianyishang
            // 
            this.tlsp_bannianyishang.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_bannianyishang.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_bannianyishang.Image")));
            this.tlsp_bannianyishang.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_bannianyishang.Margin = new System.Windows.Forms.Padding(0, 3, 0, 2);
            this.tlsp_bannianyishang.Name = "tlsp_bannianyishang";
            this.tlsp_bannianyishang.Size = new System.Drawing.Size(57, 16);
            this.tlsp_bannianyishang.Text = "半年以上";
            this.tlsp_bannianyishang.Click += new System.EventHandler(this.tlsp_bannianyishang_Click);
            // 
            // jmSplitContainer2
            // 
            this.jmSplitContainer2.CollapsePanel = JMControls.CollapsePanel.Panel2;
            this.jmSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            this.jmSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.jmSplitContainer2.Name = "jmSplitContainer2";
            this.jmSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // jmSplitContainer2.Panel1
            // 
            this.jmSplitContainer2.Panel1.Controls.Add(this.jm_dgv);
            // 
            // jmSplitContainer2.Panel2
            // 
            this.jmSplitContainer2.Panel2.Controls.Add(this.jmTabControl1);
            this.jmSplitContainer2.Size = new System.Drawing.Size(685, 463);
            this.jmSplitContainer2.SplitterDistance = 349;
            this.jmSplitContainer2.TabIndex = 10;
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
                    this.linkmanID,
                    this.rmqbiaoji,
                    this.linkmanName,
                    this.ming,
                    this.nicheng,
                    this.linkmanNameZJM,
                    this.Sex,
                    this.Age,
                    this.birthday,
                    this.shengao,
                    this.tizhong,
                    this.xuexing,
                    this.hunyin,
                    this.poname,
                    this.pogzdw,
                    this.pozw,
                    this.poxh,
                    this.jhjnr,
                    this.znxm,
                    this.znxb,
                    this.znnl,
                    this.znjy,
                    this.znxh,
                    this.zjxy,
                    this.xiangxifenzu,
                    this.department,
                    this.unitsOne,
                    this.unitsTwo,
                    this.shoujiOne,
                    this.shoujiTwo,
                    this.workph1,
                    this.officeph2,
                    this.homephone,
                    this.address,
                    this.EmailOne,
                    this.EmailTwo,
                    this.smoke,
                    this.alcohol,
                    this.phcs,
                    this.xingge,
                    this.aihao,
                    this.lxrdtyht,
                    this.riqi,
                    this.QQOne,
                    this.QQTwo,
                    this.MSNOne,
                    this.MSNTwo,
                    this.gerezhuye,
                    this.shouruqingkuang,
                    this.Homezhuzi,
                    this.jiaoyuqingkuang,
                    this.zhongyaoxing,
                    this.guanxi,
                    this.bingzhongid,
                    this.junxianid,
                    this.xueli,
                    this.gongsiweb,
                    this.zhiwu,
                    this.zhicheng,
                    this.officeaddress,
                    this.officemail,
                    this.nxyzdddgxmb,
                    this.nztxzdyx,
                    this.beizhu,
                    this.beizhuOne,
                    this.beizhuTwo,
                    this.beizhuThree,
                    this.beizhuFour,
                    this.beizhuFive,
                    this.beizhuSix,
                    this.beizhuSeven,
                    this.beizhuEight,
                    this.beizhuNine,
                    this.beizhuTen,
                    this.sfylhgl,
                    this.sftx,
                    this.tixing});
            this.jm_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv.Location = new System.Drawing.Point(0, 0);
            this.jm_dgv.Name = "jm_dgv";
            this.jm_dgv.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv.ReadOnly = true;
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
            this.jm_dgv.Size = new System.Drawing.Size(685, 349);
            this.jm_dgv.SxColumnsIndex = null;
            this.jm_dgv.SxColumnsIndexLen = null;
            this.jm_dgv.TabIndex = 0;
            this.jm_dgv.Zxmlname = "lianxirendgv.xml";
            this.jm_dgv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_MouseClick);
            this.jm_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_CellClick);
            this.jm_dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jm_dgv_CellMouseDoubleClick);
            // 
            // linkmanID
            // 
            this.linkmanID.HeaderText = "好友编号";
            this.linkmanID.Name = "linkmanID";
            this.linkmanID.ReadOnly = true;
            this.linkmanID.Visible = false;
            // 
            // rmqbiaoji
            // 
            this.rmqbiaoji.HeaderText = "人脉圈标记";
            this.rmqbiaoji.Name = "rmqbiaoji";
            this.rmqbiaoji.ReadOnly = true;
            // 
            // linkmanName
            // 
            this.linkmanName.HeaderText = "姓";
            this.linkmanName.Name = "linkmanName";
            this.linkmanName.ReadOnly = true;
            // 
            // ming
            // 
            this.ming.HeaderText = "名";
            this.ming.Name = "ming";
            this.ming.ReadOnly = true;
            // 
            // nicheng
            // 
            this.nicheng.HeaderText = "昵称";
            this.nicheng.Name = "nicheng";
            this.nicheng.ReadOnly = true;
            // 
            // linkmanNameZJM
            // 
            this.linkmanNameZJM.HeaderText = "好友助记码";
            this.linkmanNameZJM.Name = "linkmanNameZJM";
            this.linkmanNameZJM.ReadOnly = true;
            // 
            // Sex
            // 
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            // 
            // Age
            // 
            this.Age.HeaderText = "年龄";
            this.Age.Name = "Age";
            this.Age.ReadOnly = true;
            // 
            // birthday
            // 
            this.birthday.HeaderText = "生日";
            this.birthday.Name = "birthday";
            this.birthday.ReadOnly = true;
            // 
            // shengao
            // 
            this.shengao.HeaderText = "身高";
            this.shengao.Name = "shengao";
            this.shengao.ReadOnly = true;
            // 
            // tizhong
            // 
            this.tizhong.HeaderText = "体重";
            this.tizhong.Name = "tizhong";
            this.tizhong.ReadOnly = true;
            // 
            // xuexing
            // 
            this.xuexing.HeaderText = "血型";
            this.xuexing.Name = "xuexing";
            this.xuexing.ReadOnly = true;
            // 
            // hunyin
            // 
            this.hunyin.HeaderText = "婚姻";
            this.hunyin.Name = "hunyin";
            this.hunyin.ReadOnly = true;
            // 
            // poname
            // 
            this.poname.HeaderText = "配偶姓名";
            this.poname.Name = "poname";
            this.poname.ReadOnly = true;
            // 
            // pogzdw
            // 
            this.pogzdw.HeaderText = "配偶工作单位";
            this.pogzdw.Name = "pogzdw";
            this.pogzdw.ReadOnly = true;
            // 
            // pozw
            // 
            this.pozw.HeaderText = "配偶职务";
            this.pozw.Name = "pozw";
            this.pozw.ReadOnly = true;
            // 
            // poxh
            // 
            this.poxh.HeaderText = "配偶喜好";
            this.poxh.Name = "poxh";
            this.poxh.ReadOnly = true;
            // 
            // jhjnr
            // 
            this.jhjnr.HeaderText = "结婚纪念日";
            this.jhjnr.Name = "jhjnr";
            this.jhjnr.ReadOnly = true;
            // 
            // znxm
            // 
            this.znxm.HeaderText = "子女姓名";
            this.znxm.Name = "znxm";
            this.znxm.ReadOnly = true;
            // 
            // znxb
            // 
            this.znxb.HeaderText = "子女性别";
            this.znxb.Name = "znxb";
            this.znxb.ReadOnly = true;
            // 
            // znnl
            // 
            this.znnl.HeaderText = "子女年龄";
            this.znnl.Name = "znnl";
            this.znnl.ReadOnly = true;
            // 
            // znjy
            // 
            this.znjy.HeaderText = "子女教育";
            this.znjy.Name = "znjy";
            this.znjy.ReadOnly = true;
            // 
            // znxh
            // 
            this.znxh.HeaderText = "子女喜好";
            this.znxh.Name = "znxh";
            this.znxh.ReadOnly = true;
            // 
            // zjxy
            // 
            this.zjxy.HeaderText = "宗教信仰";
            this.zjxy.Name = "zjxy";
            this.zjxy.ReadOnly = true;
            // 
            // xiangxifenzu
            // 
            this.xiangxifenzu.HeaderText = "详细分组ID";
            this.xiangxifenzu.Name = "xiangxifenzu";
            this.xiangxifenzu.ReadOnly = true;
            // 
            // department
            // 
            this.department.HeaderText = "部门";
            this.department.Name = "department";
            this.department.ReadOnly = true;
            // 
            // unitsOne
            // 
            this.unitsOne.HeaderText = "单位1";
            this.unitsOne.Name = "unitsOne";
            this.unitsOne.ReadOnly = true;
            // 
            // unitsTwo
            // 
            this.unitsTwo.HeaderText = "单位2";
            this.unitsTwo.Name = "unitsTwo";
            this.unitsTwo.ReadOnly = true;
            // 
            // shoujiOne
            // 
            this.shoujiOne.HeaderText = "手机1";
            this.shoujiOne.Name = "shoujiOne";
            this.shoujiOne.ReadOnly = true;
            // 
            // shoujiTwo
            // 
            this.shoujiTwo.HeaderText = "手机2";
            this.shoujiTwo.Name = "shoujiTwo";
            this.shoujiTwo.ReadOnly = true;
            // 
            // workph1
            // 
            this.workph1.HeaderText = "办公电话1";
            this.workph1.Name = "workph1";
            this.workph1.ReadOnly = true;
            // 
            // officeph2
            // 
            this.officeph2.HeaderText = "办公电话2";
            this.officeph2.Name = "officeph2";
            this.officeph2.ReadOnly = true;
            // 
            // homephone
            // 
            this.homephone.HeaderText = "住宅电话";
            this.homephone.Name = "homephone";
            this.homephone.ReadOnly = true;
            // 
            // address
            // 
            this.address.HeaderText = "住址";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            // 
            // EmailOne
            // 
            this.EmailOne.HeaderText = "邮箱1";
            this.EmailOne.Name = "EmailOne";
            this.EmailOne.ReadOnly = true;
            // 
            // EmailTwo
            // 
            this.EmailTwo.HeaderText = "邮箱2";
            this.EmailTwo.Name = "EmailTwo";
            this.EmailTwo.ReadOnly = true;
            // 
            // smoke
            // 
            this.smoke.HeaderText = "是否吸烟";
            this.smoke.Name = "smoke";
            this.smoke.ReadOnly = true;
            // 
            // alcohol
            // 
            this.alcohol.HeaderText = "是否饮酒";
            this.alcohol.Name = "alcohol";
            this.alcohol.ReadOnly = true;
            // 
            // phcs
            // 
            this.phcs.HeaderText = "偏好菜式";
            this.phcs.Name = "phcs";
            this.phcs.ReadOnly = true;
            // 
            // xingge
            // 
            this.xingge.HeaderText = "性格";
            this.xingge.Name = "xingge";
            this.xingge.ReadOnly = true;
            // 
            // aihao
            // 
            this.aihao.HeaderText = "爱好";
            this.aihao.Name = "aihao";
            this.aihao.ReadOnly = true;
            // 
            // lxrdtyht
            // 
            this.lxrdtyht.HeaderText = "好友的讨厌话题";
            this.lxrdtyht.Name = "lxrdtyht";
            this.lxrdtyht.ReadOnly = true;
            // 
            // riqi
            // 
            this.riqi.HeaderText = "最近联系日期";
            this.riqi.Name = "riqi";
            this.riqi.ReadOnly = true;
            // 
            // QQOne
            // 
            this.QQOne.HeaderText = "QQ1";
            this.QQOne.Name = "QQOne";
            this.QQOne.ReadOnly = true;
            // 
            // QQTwo
            // 
            this.QQTwo.HeaderText = "QQ2";
            this.QQTwo.Name = "QQTwo";
            this.QQTwo.ReadOnly = true;
            // 
            // MSNOne
            // 
            this.MSNOne.HeaderText = "MSN1";
            this.MSNOne.Name = "MSNOne";
            this.MSNOne.ReadOnly = true;
            // 
            // MSNTwo
            // 
            this.MSNTwo.HeaderText = "MSN2";
            this.MSNTwo.Name = "MSNTwo";
            this.MSNTwo.ReadOnly = true;
            // 
            // gerezhuye
            // 
            this.gerezhuye.HeaderText = "个人主页";
            this.gerezhuye.Name = "gerezhuye";
            this.gerezhuye.ReadOnly = true;
            // 
            // shouruqingkuang
            // 
            this.shouruqingkuang.HeaderText = "收入情况";
            this.shouruqingkuang.Name = "shouruqingkuang";
            this.shouruqingkuang.ReadOnly = true;
            // 
            // Homezhuzi
            // 
            this.Homezhuzi.HeaderText = "家庭住址";
            this.Homezhuzi.Name = "Homezhuzi";
            this.Homezhuzi.ReadOnly = true;
            // 
            // jiaoyuqingkuang
            // 
            this.jiaoyuqingkuang.HeaderText = "教育情况";
            this.jiaoyuqingkuang.Name = "jiaoyuqingkuang";
            this.jiaoyuqingkuang.ReadOnly = true;
            // 
            // zhongyaoxing
            // 
            this.zhongyaoxing.HeaderText = "好友的重要性ID";
            this.zhongyaoxing.Name = "zhongyaoxing";
            this.zhongyaoxing.ReadOnly = true;
            // 
            // guanxi
            // 
            this.guanxi.HeaderText = "与好友的友好度ID";
            this.guanxi.Name = "guanxi";
            this.guanxi.ReadOnly = true;
            // 
            // bingzhongid
            // 
            this.bingzhongid.HeaderText = "兵种ID";
            this.bingzhongid.Name = "bingzhongid";
            this.bingzhongid.ReadOnly = true;
            // 
            // junxianid
            // 
            this.junxianid.HeaderText = "军衔ID";
            this.junxianid.Name = "junxianid";
            this.junxianid.ReadOnly = true;
            // 
            // xueli
            // 
            this.xueli.HeaderText = "学历ID";
            this.xueli.Name = "xueli";
            this.xueli.ReadOnly = true;
            // 
            // gongsiweb
            // 
            this.gongsiweb.HeaderText = "公司网址";
            this.gongsiweb.Name = "gongsiweb";
            this.gongsiweb.ReadOnly = true;
            // 
            // zhiwu
            // 
            this.zhiwu.HeaderText = "职务";
            this.zhiwu.Name = "zhiwu";
            this.zhiwu.ReadOnly = true;
            // 
            // zhicheng
            // 
            this.zhicheng.HeaderText = "职称";
            this.zhicheng.Name = "zhicheng";
            this.zhicheng.ReadOnly = true;
            // 
            // officeaddress
            // 
            this.officeaddress.HeaderText = "办公地址";
            this.officeaddress.Name = "officeaddress";
            this.officeaddress.ReadOnly = true;
            // 
            // officemail
            // 
            this.officemail.HeaderText = "办公邮箱";
            this.officemail.Name = "officemail";
            this.officemail.ReadOnly = true;
            // 
            // nxyzdddgxmb
            // 
            this.nxyzdddgxmb.HeaderText = "你想与之达到的关系目标";
            this.nxyzdddgxmb.Name = "nxyzdddgxmb";
            this.nxyzdddgxmb.ReadOnly = true;
            // 
            // nztxzdyx
            // 
            this.nztxzdyx.HeaderText = "你在他（她）心中的印象";
            this.nztxzdyx.Name = "nztxzdyx";
            this.nztxzdyx.ReadOnly = true;
            // 
            // beizhu
            // 
            this.beizhu.HeaderText = "备注";
            this.beizhu.Name = "beizhu";
            this.beizhu.ReadOnly = true;
            // 
            // beizhuOne
            // 
            this.beizhuOne.HeaderText = "备注1";
            this.beizhuOne.Name = "beizhuOne";
            this.beizhuOne.ReadOnly = true;
            // 
            // beizhuTwo
            // 
            this.beizhuTwo.HeaderText = "备注2";
            this.beizhuTwo.Name = "beizhuTwo";
            this.beizhuTwo.ReadOnly = true;
            // 
            // beizhuThree
            // 
            this.beizhuThree.HeaderText = "备注3";
            this.beizhuThree.Name = "beizhuThree";
            this.beizhuThree.ReadOnly = true;
            // 
            // beizhuFour
            // 
            this.beizhuFour.HeaderText = "备注4";
            this.beizhuFour.Name = "beizhuFour";
            this.beizhuFour.ReadOnly = true;
            // 
            // beizhuFive
            // 
            this.beizhuFive.HeaderText = "备注5";
            this.beizhuFive.Name = "beizhuFive";
            this.beizhuFive.ReadOnly = true;
            // 
            // beizhuSix
            // 
            this.beizhuSix.HeaderText = "备注6";
            this.beizhuSix.Name = "beizhuSix";
            this.beizhuSix.ReadOnly = true;
            // 
            // beizhuSeven
            // 
            this.beizhuSeven.HeaderText = "备注7";
            this.beizhuSeven.Name = "beizhuSeven";
            this.beizhuSeven.ReadOnly = true;
            // 
            // beizhuEight
            // 
            this.beizhuEight.HeaderText = "备注8";
            this.beizhuEight.Name = "beizhuEight";
            this.beizhuEight.ReadOnly = true;
            // 
            // beizhuNine
            // 
            this.beizhuNine.HeaderText = "备注9";
            this.beizhuNine.Name = "beizhuNine";
            this.beizhuNine.ReadOnly = true;
            // 
            // beizhuTen
            // 
            this.beizhuTen.HeaderText = "备注10";
            this.beizhuTen.Name = "beizhuTen";
            this.beizhuTen.ReadOnly = true;
            // 
            // sfylhgl
            // 
            this.sfylhgl.HeaderText = "是否阴历(农历)";
            this.sfylhgl.Name = "sfylhgl";
            this.sfylhgl.ReadOnly = true;
            // 
            // sftx
            // 
            this.sftx.HeaderText = "是否生日提醒";
            this.sftx.Name = "sftx";
            this.sftx.ReadOnly = true;
            // 
            // tixing
            // 
            this.tixing.HeaderText = "生日提前提醒";
            this.tixing.Name = "tixing";
            this.tixing.ReadOnly = true;
            // 
            // jmTabControl1
            // 
            this.jmTabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.jmTabControl1.Controls.Add(this.Target);
            this.jmTabControl1.Controls.Add(this.task);
            this.jmTabControl1.Controls.Add(this.RenMaiQuan);
            this.jmTabControl1.Controls.Add(this.income);
            this.jmTabControl1.Controls.Add(this.tabPage1);
            this.jmTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmTabControl1.Location = new System.Drawing.Point(0, 0);
            this.jmTabControl1.Name = "jmTabControl1";
            this.jmTabControl1.SelectedIndex = 0;
            this.jmTabControl1.Size = new System.Drawing.Size(685, 110);
            this.jmTabControl1.TabIndex = 0;
            // 
            // Target
            // 
            this.Target.Controls.Add(this.jm_dgv_Target);
            this.Target.Location = new System.Drawing.Point(4, 25);
            this.Target.Name = "Target";
            this.Target.Padding = new System.Windows.Forms.Padding(3);
            this.Target.Size = new System.Drawing.Size(677, 81);
            this.Target.TabIndex = 0;
            this.Target.Text = "与目标有关";
            this.Target.UseVisualStyleBackColor = true;
            // 
            // jm_dgv_Target
            // 
            this.jm_dgv_Target.AllowUserToAddRows = false;
            this.jm_dgv_Target.AllowUserToDeleteRows = false;
            this.jm_dgv_Target.AllowUserToOrderColumns = true;
            this.jm_dgv_Target.AllowUserToResizeRows = false;
            this.jm_dgv_Target.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_Target.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_Target.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_Target.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.jm_dgv_Target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_Target.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.TargetID,
                    this.biaoti,
                    this.zymb,
                    this.zhuangtai,
                    this.name,
                    this.zsname,
                    this.Targetstart,
                    this.TargetWCTime,
                    this.sjwcsj});
            this.jm_dgv_Target.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_Target.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_Target.Location = new System.Drawing.Point(3, 3);
            this.jm_dgv_Target.Name = "jm_dgv_Target";
            this.jm_dgv_Target.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_Target.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_Target.ReadOnly = true;
            this.jm_dgv_Target.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_Target.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.jm_dgv_Target.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_Target.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_Target.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_Target.RowTemplate.Height = 23;
            this.jm_dgv_Target.SecondaryLength = 2;
            this.jm_dgv_Target.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_Target.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_Target.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_Target.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_Target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_Target.Size = new System.Drawing.Size(671, 75);
            this.jm_dgv_Target.SxColumnsIndex = null;
            this.jm_dgv_Target.SxColumnsIndexLen = null;
            this.jm_dgv_Target.TabIndex = 0;
            this.jm_dgv_Target.Zxmlname = "lxr_jm_dgv_Target.xml";
            this.jm_dgv_Target.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jm_dgv_Target_CellMouseDoubleClick);
            // 
            // TargetID
            // 
            this.TargetID.HeaderText = "目标编号";
            this.TargetID.Name = "TargetID";
            this.TargetID.ReadOnly = true;
            // 
            // biaoti
            // 
            this.biaoti.HeaderText = "目标主题";
            this.biaoti.Name = "biaoti";
            this.biaoti.ReadOnly = true;
            // 
            // zymb
            // 
            this.zymb.HeaderText = "目标内容";
            this.zymb.Name = "zymb";
            this.zymb.ReadOnly = true;
            // 
            // zhuangtai
            // 
            this.zhuangtai.HeaderText = "目标状态";
            this.zhuangtai.Name = "zhuangtai";
            this.zhuangtai.ReadOnly = true;
            // 
            // name
            // 
            this.name.HeaderText = "目标分类";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // zsname
            // 
            this.zsname.HeaderText = "负责人";
            this.zsname.Name = "zsname";
            this.zsname.ReadOnly = true;
            // 
            // Targetstart
            // 
            this.Targetstart.HeaderText = "目标开始日期";
            this.Targetstart.Name = "Targetstart";
            this.Targetstart.ReadOnly = true;
            // 
            // TargetWCTime
            // 
            this.TargetWCTime.HeaderText = "要求完成日期";
            this.TargetWCTime.Name = "TargetWCTime";
            this.TargetWCTime.ReadOnly = true;
            // 
            // sjwcsj
            // 
            this.sjwcsj.HeaderText = "实际完成日期";
            this.sjwcsj.Name = "sjwcsj";
            this.sjwcsj.ReadOnly = true;
            // 
            // task
            // 
            this.task.Controls.Add(this.jm_dgv_task);
            this.task.Location = new System.Drawing.Point(4, 25);
            this.task.Name = "task";
            this.task.Padding = new System.Windows.Forms.Padding(3);
            this.task.Size = new System.Drawing.Size(677, 81);
            this.task.TabIndex = 1;
            this.task.Text = "与任务/日程有关";
            this.task.UseVisualStyleBackColor = true;
            // 
            // jm_dgv_task
            // 
            this.jm_dgv_task.AllowUserToAddRows = false;
            this.jm_dgv_task.AllowUserToDeleteRows = false;
            this.jm_dgv_task.AllowUserToOrderColumns = true;
            this.jm_dgv_task.AllowUserToResizeRows = false;
            this.jm_dgv_task.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_task.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_task.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_task.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.jm_dgv_task.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_task.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.taskID,
                    this.savestartup,
                    this.type,
                    this.biaoji,
                    this.taskName,
                    this.taskText,
                    this.celuetype,
                    this.affairaction});
            this.jm_dgv_task.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_task.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_task.Location = new System.Drawing.Point(3, 3);
            this.jm_dgv_task.Name = "jm_dgv_task";
            this.jm_dgv_task.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_task.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_task.ReadOnly = true;
            this.jm_dgv_task.RowHeadersVisible = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_task.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.jm_dgv_task.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_task.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_task.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_task.RowTemplate.Height = 23;
            this.jm_dgv_task.SecondaryLength = 2;
            this.jm_dgv_task.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_task.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_task.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_task.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_task.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_task.Size = new System.Drawing.Size(671, 75);
            this.jm_dgv_task.SxColumnsIndex = null;
            this.jm_dgv_task.SxColumnsIndexLen = null;
            this.jm_dgv_task.TabIndex = 11;
            this.jm_dgv_task.Zxmlname = "lxr_jm_dgv_task.xml";
            this.jm_dgv_task.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jm_dgv_task_CellMouseDoubleClick);
            // 
            // taskID
            // 
            this.taskID.HeaderText = "任务编号";
            this.taskID.Name = "taskID";
            this.taskID.ReadOnly = true;
            // 
            // savestartup
            // 
            this.savestartup.HeaderText = "完成标志";
            this.savestartup.Name = "savestartup";
            this.savestartup.ReadOnly = true;
            // 
            // type
            // 
            this.type.HeaderText = "日程/任务";
            this.type.Name = "type";
            this.type.ReadOnly = true;
            // 
            // biaoji
            // 
            this.biaoji.HeaderText = "四象限";
            this.biaoji.Name = "biaoji";
            this.biaoji.ReadOnly = true;
            // 
            // taskName
            // 
            this.taskName.HeaderText = "主题";
            this.taskName.Name = "taskName";
            this.taskName.ReadOnly = true;
            // 
            // taskText
            // 
            this.taskText.HeaderText = "内容";
            this.taskText.Name = "taskText";
            this.taskText.ReadOnly = true;
            // 
            // celuetype
            // 
            this.celuetype.HeaderText = "标签";
            this.celuetype.Name = "celuetype";
            this.celuetype.ReadOnly = true;
            // 
            // affairaction
            // 
            this.affairaction.HeaderText = "事件行为";
            this.affairaction.Name = "affairaction";
            this.affairaction.ReadOnly = true;
            // 
            // RenMaiQuan
            // 
            this.RenMaiQuan.Controls.Add(this.jm_dgv_RenMaiQuan);
            this.RenMaiQuan.Location = new System.Drawing.Point(4, 25);
            this.RenMaiQuan.Name = "RenMaiQuan";
            this.RenMaiQuan.Padding = new System.Windows.Forms.Padding(3);
            this.RenMaiQuan.Size = new System.Drawing.Size(677, 81);
            this.RenMaiQuan.TabIndex = 2;
            this.RenMaiQuan.Text = "与人脉圈有关";
            this.RenMaiQuan.UseVisualStyleBackColor = true;
            // 
            // jm_dgv_RenMaiQuan
            // 
            this.jm_dgv_RenMaiQuan.AllowUserToAddRows = false;
            this.jm_dgv_RenMaiQuan.AllowUserToDeleteRows = false;
            this.jm_dgv_RenMaiQuan.AllowUserToOrderColumns = true;
            this.jm_dgv_RenMaiQuan.AllowUserToResizeRows = false;
            this.jm_dgv_RenMaiQuan.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_RenMaiQuan.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_RenMaiQuan.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_RenMaiQuan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.jm_dgv_RenMaiQuan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_RenMaiQuan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.id,
                    this.haoyouid,
                    this.gx,
                    this.xingbie,
                    this.nianling,
                    this.danwei,
                    this.zhuzhaidianhua,
                    this.shouji,
                    this.QQ,
                    this.youxiang});
            this.jm_dgv_RenMaiQuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_RenMaiQuan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_RenMaiQuan.Location = new System.Drawing.Point(3, 3);
            this.jm_dgv_RenMaiQuan.Name = "jm_dgv_RenMaiQuan";
            this.jm_dgv_RenMaiQuan.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_RenMaiQuan.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_RenMaiQuan.ReadOnly = true;
            this.jm_dgv_RenMaiQuan.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_RenMaiQuan.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.jm_dgv_RenMaiQuan.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_RenMaiQuan.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_RenMaiQuan.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_RenMaiQuan.RowTemplate.Height = 23;
            this.jm_dgv_RenMaiQuan.SecondaryLength = 2;
            this.jm_dgv_RenMaiQuan.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_RenMaiQuan.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_RenMaiQuan.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_RenMaiQuan.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_RenMaiQuan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_RenMaiQuan.Size = new System.Drawing.Size(671, 75);
            this.jm_dgv_RenMaiQuan.SxColumnsIndex = null;
            this.jm_dgv_RenMaiQuan.SxColumnsIndexLen = null;
            this.jm_dgv_RenMaiQuan.TabIndex = 11;
            this.jm_dgv_RenMaiQuan.Zxmlname = "lxr_jm_dgv_RenMaiQuan.xml";
            // 
            // id
            // 
            this.id.HeaderText = "人脉ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // haoyouid
            // 
            this.haoyouid.HeaderText = "姓名";
            this.haoyouid.Name = "haoyouid";
            this.haoyouid.ReadOnly = true;
            // 
            // gx
            // 
            this.gx.HeaderText = "与你的关系";
            this.gx.Name = "gx";
            this.gx.ReadOnly = true;
            // 
            // xingbie
            // 
            this.xingbie.HeaderText = "性别";
            this.xingbie.Name = "xingbie";
            this.xingbie.ReadOnly = true;
            // 
            // nianling
            // 
            this.nianling.HeaderText = "年龄";
            this.nianling.Name = "nianling";
            this.nianling.ReadOnly = true;
            // 
            // danwei
            // 
            this.danwei.HeaderText = "单位";
            this.danwei.Name = "danwei";
            this.danwei.ReadOnly = true;
            // 
            // zhuzhaidianhua
            // 
            this.zhuzhaidianhua.HeaderText = "住宅电话";
            this.zhuzhaidianhua.Name = "zhuzhaidianhua";
            this.zhuzhaidianhua.ReadOnly = true;
            // 
            // shouji
            // 
            this.shouji.HeaderText = "手机";
            this.shouji.Name = "shouji";
            this.shouji.ReadOnly = true;
            // 
            // QQ
            // 
            this.QQ.HeaderText = "QQ";
            this.QQ.Name = "QQ";
            this.QQ.ReadOnly = true;
            // 
            // youxiang
            // 
            this.youxiang.HeaderText = "邮箱";
            this.youxiang.Name = "youxiang";
            this.youxiang.ReadOnly = true;
            // 
            // income
            // 
            this.income.Controls.Add(this.jm_dgv_income);
            this.income.Location = new System.Drawing.Point(4, 25);
            this.income.Name = "income";
            this.income.Padding = new System.Windows.Forms.Padding(3);
            this.income.Size = new System.Drawing.Size(677, 81);
            this.income.TabIndex = 3;
            this.income.Text = "与收支有关";
            this.income.UseVisualStyleBackColor = true;
            // 
            // jm_dgv_income
            // 
            this.jm_dgv_income.AllowUserToAddRows = false;
            this.jm_dgv_income.AllowUserToDeleteRows = false;
            this.jm_dgv_income.AllowUserToOrderColumns = true;
            this.jm_dgv_income.AllowUserToResizeRows = false;
            this.jm_dgv_income.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_income.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_income.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_income.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.jm_dgv_income.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_income.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.szID,
                    this.incomedate,
                    this.szleixing,
                    this.szxiangmu,
                    this.jine,
                    this.zhanghu});
            this.jm_dgv_income.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_income.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_income.Location = new System.Drawing.Point(3, 3);
            this.jm_dgv_income.Name = "jm_dgv_income";
            this.jm_dgv_income.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_income.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_income.ReadOnly = true;
            this.jm_dgv_income.RowHeadersVisible = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_income.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.jm_dgv_income.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_income.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_income.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_income.RowTemplate.Height = 23;
            this.jm_dgv_income.SecondaryLength = 2;
            this.jm_dgv_income.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_income.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_income.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_income.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_income.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_income.Size = new System.Drawing.Size(671, 75);
            this.jm_dgv_income.SxColumnsIndex = null;
            this.jm_dgv_income.SxColumnsIndexLen = null;
            this.jm_dgv_income.TabIndex = 12;
            this.jm_dgv_income.Zxmlname = "lxr_jm_dgv_income.xml";
            // 
            // szID
            // 
            this.szID.HeaderText = "收支编号";
            this.szID.Name = "szID";
            this.szID.ReadOnly = true;
            // 
            // incomedate
            // 
            this.incomedate.HeaderText = "日期";
            this.incomedate.Name = "incomedate";
            this.incomedate.ReadOnly = true;
            // 
            // szleixing
            // 
            this.szleixing.HeaderText = "收支类型";
            this.szleixing.Name = "szleixing";
            this.szleixing.ReadOnly = true;
            // 
            // szxiangmu
            // 
            this.szxiangmu.HeaderText = "收支项目";
            this.szxiangmu.Name = "szxiangmu";
            this.szxiangmu.ReadOnly = true;
            // 
            // jine
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jine.DefaultCellStyle = dataGridViewCellStyle11;
            this.jine.HeaderText = "金额";
            this.jine.Name = "jine";
            this.jine.ReadOnly = true;
            // 
            // zhanghu
            // 
            this.zhanghu.HeaderText = "账户";
            this.zhanghu.Name = "zhanghu";
            this.zhanghu.ReadOnly = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.jm_dgv_XHDJL);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(677, 81);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "与活动有关";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // jm_dgv_XHDJL
            // 
            this.jm_dgv_XHDJL.AllowUserToAddRows = false;
            this.jm_dgv_XHDJL.AllowUserToDeleteRows = false;
            this.jm_dgv_XHDJL.AllowUserToOrderColumns = true;
            this.jm_dgv_XHDJL.AllowUserToResizeRows = false;
            this.jm_dgv_XHDJL.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_XHDJL.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_XHDJL.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_XHDJL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.jm_dgv_XHDJL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_XHDJL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.bianhao,
                    this.zhuti,
                    this.xingzhi,
                    this.duixiang,
                    this.fuzheren,
                    this.hdzt,
                    this.startdate});
            this.jm_dgv_XHDJL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_XHDJL.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_XHDJL.Location = new System.Drawing.Point(3, 3);
            this.jm_dgv_XHDJL.Name = "jm_dgv_XHDJL";
            this.jm_dgv_XHDJL.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_XHDJL.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_XHDJL.ReadOnly = true;
            this.jm_dgv_XHDJL.RowHeadersVisible = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_XHDJL.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.jm_dgv_XHDJL.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_XHDJL.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_XHDJL.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_XHDJL.RowTemplate.Height = 23;
            this.jm_dgv_XHDJL.SecondaryLength = 2;
            this.jm_dgv_XHDJL.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_XHDJL.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_XHDJL.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_XHDJL.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_XHDJL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_XHDJL.Size = new System.Drawing.Size(671, 75);
            this.jm_dgv_XHDJL.SxColumnsIndex = null;
            this.jm_dgv_XHDJL.SxColumnsIndexLen = null;
            this.jm_dgv_XHDJL.TabIndex = 13;
            this.jm_dgv_XHDJL.Zxmlname = "lxr_jm_dgv_XHDJL.xml";
            this.jm_dgv_XHDJL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_XHDJL_MouseClick);
            // 
            // bianhao
            // 
            this.bianhao.HeaderText = "编号";
            this.bianhao.Name = "bianhao";
            this.bianhao.ReadOnly = true;
            // 
            // zhuti
            // 
            this.zhuti.HeaderText = "活动主题";
            this.zhuti.Name = "zhuti";
            this.zhuti.ReadOnly = true;
            // 
            // xingzhi
            // 
            this.xingzhi.HeaderText = "活动性质";
            this.xingzhi.Name = "xingzhi";
            this.xingzhi.ReadOnly = true;
            // 
            // duixiang
            // 
            this.duixiang.HeaderText = "活动对象";
            this.duixiang.Name = "duixiang";
            this.duixiang.ReadOnly = true;
            // 
            // fuzheren
            // 
            this.fuzheren.HeaderText = "活动负责人";
            this.fuzheren.Name = "fuzheren";
            this.fuzheren.ReadOnly = true;
            // 
            // hdzt
            // 
            this.hdzt.HeaderText = "活动状态";
            this.hdzt.Name = "hdzt";
            this.hdzt.ReadOnly = true;
            // 
            // startdate
            // 
            this.startdate.HeaderText = "开始日期";
            this.startdate.Name = "startdate";
            this.startdate.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.jm_pb_QuanBu);
            this.panel1.Controls.Add(this.jm_txt_EndAge);
            this.panel1.Controls.Add(this.jm_txt_StartAge);
            this.panel1.Controls.Add(this.jm_txt_XinXi);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.jm_txt_Lcaption);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_ts_tool);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(835, 85);
            this.panel1.TabIndex = 1;
            // 
            // jm_pb_QuanBu
            // 
            this.jm_pb_QuanBu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jm_pb_QuanBu.Image = global::rm.Properties.Resources.全部;
            this.jm_pb_QuanBu.Location = new System.Drawing.Point(775, 48);
            this.jm_pb_QuanBu.Name = "jm_pb_QuanBu";
            this.jm_pb_QuanBu.Size = new System.Drawing.Size(42, 23);
            this.jm_pb_QuanBu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.jm_pb_QuanBu.TabIndex = 278;
            this.jm_pb_QuanBu.TabStop = false;
            this.jm_pb_QuanBu.Click += new System.EventHandler(this.jm_pb_QuanBu_Click);
            // 
            // jm_txt_EndAge
            // 
            this.jm_txt_EndAge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_EndAge.Location = new System.Drawing.Point(654, 49);
            this.jm_txt_EndAge.MaxLen = 4;
            this.jm_txt_EndAge.MaxLength = 4;
            this.jm_txt_EndAge.Name = "jm_txt_EndAge";
            this.jm_txt_EndAge.Size = new System.Drawing.Size(60, 21);
            this.jm_txt_EndAge.TabIndex = 9;
            this.jm_txt_EndAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.jm_txt_EndAge.ZEmptyTextTip = "";
            this.jm_txt_EndAge.ZFormat = "yyyy-MM-dd";
            this.jm_txt_EndAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_StartAge_KeyPress);
            // 
            // jm_txt_StartAge
            // 
            this.jm_txt_StartAge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_StartAge.Location = new System.Drawing.Point(565, 49);
            this.jm_txt_StartAge.MaxLen = 4;
            this.jm_txt_StartAge.MaxLength = 4;
            this.jm_txt_StartAge.Name = "jm_txt_StartAge";
            this.jm_txt_StartAge.Size = new System.Drawing.Size(60, 21);
            this.jm_txt_StartAge.TabIndex = 8;
            this.jm_txt_StartAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.jm_txt_StartAge.ZEmptyTextTip = "";
            this.jm_txt_StartAge.ZFormat = "yyyy-MM-dd";
            this.jm_txt_StartAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_StartAge_KeyPress);
            // 
            // jm_txt_XinXi
            // 
            this.jm_txt_XinXi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_XinXi.Location = new System.Drawing.Point(364, 49);
            this.jm_txt_XinXi.MaxLen = 30;
            this.jm_txt_XinXi.Name = "jm_txt_XinXi";
            this.jm_txt_XinXi.Size = new System.Drawing.Size(128, 21);
            this.jm_txt_XinXi.TabIndex = 7;
            this.jm_txt_XinXi.ZEmptyTextTip = "--请输入联系信息--";
            this.jm_txt_XinXi.ZFormat = "yyyy-MM-dd";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Location = new System.Drawing.Point(735, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "检索";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(631, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "至";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "联系信息";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(518, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "年龄从";
            // 
            // jm_txt_Lcaption
            // 
            this.jm_txt_Lcaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Lcaption.Location = new System.Drawing.Point(77, 49);
            this.jm_txt_Lcaption.MaxLen = 40;
            this.jm_txt_Lcaption.MaxLength = 40;
            this.jm_txt_Lcaption.Name = "jm_txt_Lcaption";
            this.jm_txt_Lcaption.Size = new System.Drawing.Size(205, 21);
            this.jm_txt_Lcaption.TabIndex = 0;
            this.jm_txt_Lcaption.ZEmptyTextTip = "--请输入检索内容Enter键确认--";
            this.jm_txt_Lcaption.ZFormat = "yyyy-MM-dd";
            this.jm_txt_Lcaption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_Lcaption_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "姓名/昵称";
            // 
            // jm_ts_tool
            // 
            this.jm_ts_tool.AutoSize = false;
            this.jm_ts_tool.BackColor = System.Drawing.Color.Transparent;
            this.jm_ts_tool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.jm_ts_tool.ImageScalingSize = new System.Drawing.Size(90, 14);
            this.jm_ts_tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.jm_ts_btn_a,
                    this.jm_ts_btn_xhdjl,
                    this.jm_ts_btn_u,
                    this.jm_ts_btn_d,
                    this.tlsp_dayin,
                    this.tlsp_daoru,
                    this.tlsp_daochu});
            this.jm_ts_tool.Location = new System.Drawing.Point(0, 0);
            this.jm_ts_tool.Name = "jm_ts_tool";
            this.jm_ts_tool.Size = new System.Drawing.Size(835, 36);
            this.jm_ts_tool.TabIndex = 1;
            this.jm_ts_tool.Text = "toolStrip1";
            // 
            // jm_ts_btn_a
            // 
            this.jm_ts_btn_a.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_a.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_a.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_a.Image")));
            this.jm_ts_btn_a.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_a.Name = "jm_ts_btn_a";
            this.jm_ts_btn_a.Size = new System.Drawing.Size(57, 33);
            this.jm_ts_btn_a.Text = "增加好友";
            this.jm_ts_btn_a.ToolTipText = "增加";
            this.jm_ts_btn_a.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // jm_ts_btn_xhdjl
            // 
            this.jm_ts_btn_xhdjl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.jm_ts_btn_xhdjl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_xhdjl.Image = global::rm.Properties.Resources.xhdjl_huise;
            this.jm_ts_btn_xhdjl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_xhdjl.Name = "jm_ts_btn_xhdjl";
            this.jm_ts_btn_xhdjl.Size = new System.Drawing.Size(69, 33);
            this.jm_ts_btn_xhdjl.Text = "新活动记录";
            this.jm_ts_btn_xhdjl.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // jm_ts_btn_u
            // 
            this.jm_ts_btn_u.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_u.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_u.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_u.Image")));
            this.jm_ts_btn_u.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_u.Name = "jm_ts_btn_u";
            this.jm_ts_btn_u.Size = new System.Drawing.Size(33, 33);
            this.jm_ts_btn_u.Text = "修改";
            this.jm_ts_btn_u.ToolTipText = "修改";
            this.jm_ts_btn_u.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // jm_ts_btn_d
            // 
            this.jm_ts_btn_d.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_d.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_d.Image")));
            this.jm_ts_btn_d.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_d.Name = "jm_ts_btn_d";
            this.jm_ts_btn_d.Size = new System.Drawing.Size(33, 33);
            this.jm_ts_btn_d.Text = "删除";
            this.jm_ts_btn_d.ToolTipText = "删除";
            this.jm_ts_btn_d.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // tlsp_dayin
            // 
            this.tlsp_dayin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_dayin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_dayin.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_dayin.Image")));
            this.tlsp_dayin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_dayin.Name = "tlsp_dayin";
            this.tlsp_dayin.Size = new System.Drawing.Size(33, 33);
            this.tlsp_dayin.Text = "打印";
            this.tlsp_dayin.ToolTipText = "打印";
            this.tlsp_dayin.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // tlsp_daoru
            // 
            this.tlsp_daoru.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_daoru.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_daoru.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_daoru.Image")));
            this.tlsp_daoru.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_daoru.Name = "tlsp_daoru";
            this.tlsp_daoru.Size = new System.Drawing.Size(33, 33);
            this.tlsp_daoru.Text = "导入";
            this.tlsp_daoru.ToolTipText = "导入";
            this.tlsp_daoru.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // tlsp_daochu
            // 
            this.tlsp_daochu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlsp_daochu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tlsp_daochu.Image = ((System.Drawing.Image)(resources.GetObject("tlsp_daochu.Image")));
            this.tlsp_daochu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_daochu.Name = "tlsp_daochu";
            this.tlsp_daochu.Size = new System.Drawing.Size(33, 33);
            this.tlsp_daochu.Text = "导出";
            this.tlsp_daochu.ToolTipText = "导出";
            this.tlsp_daochu.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "no");
            this.imageList1.Images.SetKeyName(1, "yes");
            // 
            // lianxiren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.jmSplitContainer3);
            this.Name = "lianxiren";
            this.Size = new System.Drawing.Size(864, 548);
            this.Load += new System.EventHandler(this.lianxiren_Load);
            this.jmSplitContainer3.Panel1.ResumeLayout(false);
            this.jmSplitContainer3.Panel2.ResumeLayout(false);
            this.jmSplitContainer3.ResumeLayout(false);
            this.jmImageGrid1.ResumeLayout(false);
            this.jmSplitContainer1.Panel1.ResumeLayout(false);
            this.jmSplitContainer1.Panel2.ResumeLayout(false);
            this.jmSplitContainer1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.jmSplitContainer2.Panel1.ResumeLayout(false);
            this.jmSplitContainer2.Panel2.ResumeLayout(false);
            this.jmSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv)).EndInit();
            this.jmTabControl1.ResumeLayout(false);
            this.Target.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_Target)).EndInit();
            this.task.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_task)).EndInit();
            this.RenMaiQuan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_RenMaiQuan)).EndInit();
            this.income.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_income)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_XHDJL)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_QuanBu)).EndInit();
            this.jm_ts_tool.ResumeLayout(false);
            this.jm_ts_tool.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
