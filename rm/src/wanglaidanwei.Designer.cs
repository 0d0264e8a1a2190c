namespace rm
{
    partial class wanglaidanwei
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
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
            this.S = new JMControls.JMImageItem();
            this.T = new JMControls.JMImageItem();
            this.U = new JMControls.JMImageItem();
            this.V = new JMControls.JMImageItem();
            this.W = new JMControls.JMImageItem();
            this.X = new JMControls.JMImageItem();
            this.Y = new JMControls.JMImageItem();
            this.Z = new JMControls.JMImageItem();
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
            this.kehuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kehuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kehuNameZJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kehutype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkman = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workphone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workphone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shouji1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shouji2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bumen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fax1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fax2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kehuaddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postalcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kaihuhang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accounts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shuihao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhongyaoxing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guanxi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hangye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guojia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shengfen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.laiyuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xyjb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quyu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nianshouru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nianlirun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chengshoudu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ygrs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dwqk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danweiWeb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dwyxone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dwyxtwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dqjf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sclxrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lxcs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjlxrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizuone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizutwo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizuthree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizufour = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.income = new System.Windows.Forms.TabPage();
            this.jm_dgv_income = new JMControls.JMDataGridView();
            this.szID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.incomedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szleixing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szxiangmu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhanghu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.jm_ts_tool = new System.Windows.Forms.ToolStrip();
            this.jm_ts_btn_a = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_u = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_d = new System.Windows.Forms.ToolStripButton();
            this.tlsp_dayin = new System.Windows.Forms.ToolStripButton();
            this.tlsp_daoru = new System.Windows.Forms.ToolStripButton();
            this.tlsp_daochu = new System.Windows.Forms.ToolStripButton();
            this.jm_txt_Lcaption = new JMControls.JMTextBox();
            this.label1 = new System.Windows.Forms.Label();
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
            this.income.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_income)).BeginInit();
            this.panel1.SuspendLayout();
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
            // S
            // 
            this.S.Backimage = null;
            this.S.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.S.Dock = System.Windows.Forms.DockStyle.Top;
            this.S.Location = new System.Drawing.Point(0, 9);
            this.S.Name = "S";
            this.S.Size = new System.Drawing.Size(25, 29);
            this.S.TabIndex = 7;
            this.S.Text = "S";
            // 
            // T
            // 
            this.T.Backimage = null;
            this.T.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.T.Dock = System.Windows.Forms.DockStyle.Top;
            this.T.Location = new System.Drawing.Point(0, 38);
            this.T.Name = "T";
            this.T.Size = new System.Drawing.Size(25, 29);
            this.T.TabIndex = 6;
            this.T.Text = "T";
            // 
            // U
            // 
            this.U.Backimage = null;
            this.U.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.U.Dock = System.Windows.Forms.DockStyle.Top;
            this.U.Location = new System.Drawing.Point(0, 67);
            this.U.Name = "U";
            this.U.Size = new System.Drawing.Size(25, 29);
            this.U.TabIndex = 5;
            this.U.Text = "U";
            // 
            // V
            // 
            this.V.Backimage = null;
            this.V.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.V.Dock = System.Windows.Forms.DockStyle.Top;
            this.V.Location = new System.Drawing.Point(0, 96);
            this.V.Name = "V";
            this.V.Size = new System.Drawing.Size(25, 29);
            this.V.TabIndex = 4;
            this.V.Text = "V";
            // 
            // W
            // 
            this.W.Backimage = null;
            this.W.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.W.Dock = System.Windows.Forms.DockStyle.Top;
            this.W.Location = new System.Drawing.Point(0, 125);
            this.W.Name = "W";
            this.W.Size = new System.Drawing.Size(25, 29);
            this.W.TabIndex = 3;
            this.W.Text = "W";
            // 
            // X
            // 
            this.X.Backimage = null;
            this.X.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.X.Dock = System.Windows.Forms.DockStyle.Top;
            this.X.Location = new System.Drawing.Point(0, 154);
            this.X.Name = "X";
            this.X.Size = new System.Drawing.Size(25, 29);
            this.X.TabIndex = 2;
            this.X.Text = "X";
            // 
            // Y
            // 
            this.Y.Backimage = null;
            this.Y.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Y.Dock = System.Windows.Forms.DockStyle.Top;
            this.Y.Location = new System.Drawing.Point(0, 183);
            this.Y.Name = "Y";
            this.Y.Size = new System.Drawing.Size(25, 29);
            this.Y.TabIndex = 1;
            this.Y.Text = "Y";
            // 
            // Z
            // 
            this.Z.Backimage = null;
            this.Z.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Z.Dock = System.Windows.Forms.DockStyle.Top;
            this.Z.Location = new System.Drawing.Point(0, 212);
            this.Z.Name = "Z";
            this.Z.Size = new System.Drawing.Size(25, 29);
            this.Z.TabIndex = 0;
            this.Z.Text = "Z";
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
            this.jmSplitContainer1.Location = new System.Drawing.Point(0, 36);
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
            this.jmSplitContainer1.Size = new System.Drawing.Size(835, 512);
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
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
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
            this.jm_tv.Size = new System.Drawing.Size(146, 491);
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
            this.tlsp_shitujiansuo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_shitujiansuo.Name = "tlsp_shitujiansuo";
            this.tlsp_shitujiansuo.Size = new System.Drawing.Size(57, 16);
            this.tlsp_shitujiansuo.Text = "视图检索";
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
            this.jmSplitContainer2.Size = new System.Drawing.Size(685, 512);
            this.jmSplitContainer2.SplitterDistance = 387;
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
            this.kehuID,
            this.kehuName,
            this.kehuNameZJM,
            this.kehutype,
            this.linkman,
            this.workphone1,
            this.workphone2,
            this.shouji1,
            this.shouji2,
            this.bumen,
            this.fax1,
            this.fax2,
            this.kehuaddress,
            this.postalcode,
            this.kaihuhang,
            this.accounts,
            this.shuihao,
            this.zhongyaoxing,
            this.guanxi,
            this.hangye,
            this.QQ,
            this.MSN,
            this.guojia,
            this.shengfen,
            this.laiyuan,
            this.xyjb,
            this.quyu,
            this.nianshouru,
            this.nianlirun,
            this.chengshoudu,
            this.ygrs,
            this.dwqk,
            this.danweiWeb,
            this.dwyxone,
            this.dwyxtwo,
            this.dqjf,
            this.sclxrq,
            this.lxcs,
            this.zjlxrq,
            this.beizu,
            this.beizuone,
            this.beizutwo,
            this.beizuthree,
            this.beizufour});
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
            this.jm_dgv.Size = new System.Drawing.Size(685, 387);
            this.jm_dgv.SxColumnsIndex = null;
            this.jm_dgv.SxColumnsIndexLen = null;
            this.jm_dgv.TabIndex = 0;
            this.jm_dgv.Zxmlname = "wanglaidanweidgv.xml";
            this.jm_dgv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.jm_dgv_MouseClick);
            this.jm_dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_CellClick);
            this.jm_dgv.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jm_dgv_CellMouseDoubleClick);
            // 
            // kehuID
            // 
            this.kehuID.HeaderText = "单位编号";
            this.kehuID.Name = "kehuID";
            this.kehuID.ReadOnly = true;
            // 
            // kehuName
            // 
            this.kehuName.HeaderText = "单位名称";
            this.kehuName.Name = "kehuName";
            this.kehuName.ReadOnly = true;
            // 
            // kehuNameZJM
            // 
            this.kehuNameZJM.HeaderText = "单位助记码（全拼）";
            this.kehuNameZJM.Name = "kehuNameZJM";
            this.kehuNameZJM.ReadOnly = true;
            // 
            // kehutype
            // 
            this.kehutype.HeaderText = "单位分类";
            this.kehutype.Name = "kehutype";
            this.kehutype.ReadOnly = true;
            // 
            // linkman
            // 
            this.linkman.HeaderText = "好友";
            this.linkman.Name = "linkman";
            this.linkman.ReadOnly = true;
            // 
            // workphone1
            // 
            this.workphone1.HeaderText = "办公电话1";
            this.workphone1.Name = "workphone1";
            this.workphone1.ReadOnly = true;
            // 
            // workphone2
            // 
            this.workphone2.HeaderText = "办公电话2";
            this.workphone2.Name = "workphone2";
            this.workphone2.ReadOnly = true;
            // 
            // shouji1
            // 
            this.shouji1.HeaderText = "手机1";
            this.shouji1.Name = "shouji1";
            this.shouji1.ReadOnly = true;
            // 
            // shouji2
            // 
            this.shouji2.HeaderText = "手机2";
            this.shouji2.Name = "shouji2";
            this.shouji2.ReadOnly = true;
            // 
            // bumen
            // 
            this.bumen.HeaderText = "部门";
            this.bumen.Name = "bumen";
            this.bumen.ReadOnly = true;
            // 
            // fax1
            // 
            this.fax1.HeaderText = "传真号1";
            this.fax1.Name = "fax1";
            this.fax1.ReadOnly = true;
            // 
            // fax2
            // 
            this.fax2.HeaderText = "传真号2";
            this.fax2.Name = "fax2";
            this.fax2.ReadOnly = true;
            // 
            // kehuaddress
            // 
            this.kehuaddress.HeaderText = "单位地址";
            this.kehuaddress.Name = "kehuaddress";
            this.kehuaddress.ReadOnly = true;
            // 
            // postalcode
            // 
            this.postalcode.HeaderText = "邮编";
            this.postalcode.Name = "postalcode";
            this.postalcode.ReadOnly = true;
            // 
            // kaihuhang
            // 
            this.kaihuhang.HeaderText = "开户银行";
            this.kaihuhang.Name = "kaihuhang";
            this.kaihuhang.ReadOnly = true;
            // 
            // accounts
            // 
            this.accounts.HeaderText = "账号";
            this.accounts.Name = "accounts";
            this.accounts.ReadOnly = true;
            // 
            // shuihao
            // 
            this.shuihao.HeaderText = "税号";
            this.shuihao.Name = "shuihao";
            this.shuihao.ReadOnly = true;
            // 
            // zhongyaoxing
            // 
            this.zhongyaoxing.HeaderText = "单位重要性";
            this.zhongyaoxing.Name = "zhongyaoxing";
            this.zhongyaoxing.ReadOnly = true;
            // 
            // guanxi
            // 
            this.guanxi.HeaderText = "与单位的关系";
            this.guanxi.Name = "guanxi";
            this.guanxi.ReadOnly = true;
            // 
            // hangye
            // 
            this.hangye.HeaderText = "行业";
            this.hangye.Name = "hangye";
            this.hangye.ReadOnly = true;
            // 
            // QQ
            // 
            this.QQ.HeaderText = "QQ";
            this.QQ.Name = "QQ";
            this.QQ.ReadOnly = true;
            // 
            // MSN
            // 
            this.MSN.HeaderText = "MSN";
            this.MSN.Name = "MSN";
            this.MSN.ReadOnly = true;
            // 
            // guojia
            // 
            this.guojia.HeaderText = "国家";
            this.guojia.Name = "guojia";
            this.guojia.ReadOnly = true;
            // 
            // shengfen
            // 
            this.shengfen.HeaderText = "省州";
            this.shengfen.Name = "shengfen";
            this.shengfen.ReadOnly = true;
            // 
            // laiyuan
            // 
            this.laiyuan.HeaderText = "单位来源";
            this.laiyuan.Name = "laiyuan";
            this.laiyuan.ReadOnly = true;
            // 
            // xyjb
            // 
            this.xyjb.HeaderText = "信用级别";
            this.xyjb.Name = "xyjb";
            this.xyjb.ReadOnly = true;
            // 
            // quyu
            // 
            this.quyu.HeaderText = "区域";
            this.quyu.Name = "quyu";
            this.quyu.ReadOnly = true;
            // 
            // nianshouru
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nianshouru.DefaultCellStyle = dataGridViewCellStyle3;
            this.nianshouru.HeaderText = "年收入";
            this.nianshouru.Name = "nianshouru";
            this.nianshouru.ReadOnly = true;
            // 
            // nianlirun
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nianlirun.DefaultCellStyle = dataGridViewCellStyle4;
            this.nianlirun.HeaderText = "年利润";
            this.nianlirun.Name = "nianlirun";
            this.nianlirun.ReadOnly = true;
            // 
            // chengshoudu
            // 
            this.chengshoudu.HeaderText = "成熟度";
            this.chengshoudu.Name = "chengshoudu";
            this.chengshoudu.ReadOnly = true;
            // 
            // ygrs
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ygrs.DefaultCellStyle = dataGridViewCellStyle5;
            this.ygrs.HeaderText = "员工人数";
            this.ygrs.Name = "ygrs";
            this.ygrs.ReadOnly = true;
            // 
            // dwqk
            // 
            this.dwqk.HeaderText = "单位情况";
            this.dwqk.Name = "dwqk";
            this.dwqk.ReadOnly = true;
            // 
            // danweiWeb
            // 
            this.danweiWeb.HeaderText = "单位网址";
            this.danweiWeb.Name = "danweiWeb";
            this.danweiWeb.ReadOnly = true;
            // 
            // dwyxone
            // 
            this.dwyxone.HeaderText = "单位邮箱1";
            this.dwyxone.Name = "dwyxone";
            this.dwyxone.ReadOnly = true;
            // 
            // dwyxtwo
            // 
            this.dwyxtwo.HeaderText = "单位邮箱2";
            this.dwyxtwo.Name = "dwyxtwo";
            this.dwyxtwo.ReadOnly = true;
            // 
            // dqjf
            // 
            this.dqjf.HeaderText = "当前积分";
            this.dqjf.Name = "dqjf";
            this.dqjf.ReadOnly = true;
            // 
            // sclxrq
            // 
            this.sclxrq.HeaderText = "首次联系日期";
            this.sclxrq.Name = "sclxrq";
            this.sclxrq.ReadOnly = true;
            // 
            // lxcs
            // 
            this.lxcs.HeaderText = "联系次数";
            this.lxcs.Name = "lxcs";
            this.lxcs.ReadOnly = true;
            // 
            // zjlxrq
            // 
            this.zjlxrq.HeaderText = "最近联系日期";
            this.zjlxrq.Name = "zjlxrq";
            this.zjlxrq.ReadOnly = true;
            // 
            // beizu
            // 
            this.beizu.HeaderText = "备注";
            this.beizu.Name = "beizu";
            this.beizu.ReadOnly = true;
            // 
            // beizuone
            // 
            this.beizuone.HeaderText = "备注1";
            this.beizuone.Name = "beizuone";
            this.beizuone.ReadOnly = true;
            // 
            // beizutwo
            // 
            this.beizutwo.HeaderText = "备注2";
            this.beizutwo.Name = "beizutwo";
            this.beizutwo.ReadOnly = true;
            // 
            // beizuthree
            // 
            this.beizuthree.HeaderText = "备注3";
            this.beizuthree.Name = "beizuthree";
            this.beizuthree.ReadOnly = true;
            // 
            // beizufour
            // 
            this.beizufour.HeaderText = "备注4";
            this.beizufour.Name = "beizufour";
            this.beizufour.ReadOnly = true;
            // 
            // jmTabControl1
            // 
            this.jmTabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.jmTabControl1.Controls.Add(this.Target);
            this.jmTabControl1.Controls.Add(this.task);
            this.jmTabControl1.Controls.Add(this.income);
            this.jmTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmTabControl1.Location = new System.Drawing.Point(0, 0);
            this.jmTabControl1.Name = "jmTabControl1";
            this.jmTabControl1.SelectedIndex = 0;
            this.jmTabControl1.Size = new System.Drawing.Size(685, 121);
            this.jmTabControl1.TabIndex = 0;
            // 
            // Target
            // 
            this.Target.Controls.Add(this.jm_dgv_Target);
            this.Target.Location = new System.Drawing.Point(4, 25);
            this.Target.Name = "Target";
            this.Target.Padding = new System.Windows.Forms.Padding(3);
            this.Target.Size = new System.Drawing.Size(677, 92);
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_Target.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_Target.RowsDefaultCellStyle = dataGridViewCellStyle7;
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
            this.jm_dgv_Target.Size = new System.Drawing.Size(671, 86);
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
            this.task.Size = new System.Drawing.Size(677, 92);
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_task.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_task.RowsDefaultCellStyle = dataGridViewCellStyle9;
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
            this.jm_dgv_task.Size = new System.Drawing.Size(671, 86);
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
            // income
            // 
            this.income.Controls.Add(this.jm_dgv_income);
            this.income.Location = new System.Drawing.Point(4, 25);
            this.income.Name = "income";
            this.income.Padding = new System.Windows.Forms.Padding(3);
            this.income.Size = new System.Drawing.Size(677, 92);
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_income.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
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
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_income.RowsDefaultCellStyle = dataGridViewCellStyle11;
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
            this.jm_dgv_income.Size = new System.Drawing.Size(671, 86);
            this.jm_dgv_income.SxColumnsIndex = null;
            this.jm_dgv_income.SxColumnsIndexLen = null;
            this.jm_dgv_income.TabIndex = 11;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jine.DefaultCellStyle = dataGridViewCellStyle12;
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.jm_txt_Lcaption);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_ts_tool);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(835, 36);
            this.panel1.TabIndex = 1;
            // 
            // jm_ts_tool
            // 
            this.jm_ts_tool.AutoSize = false;
            this.jm_ts_tool.BackColor = System.Drawing.Color.Transparent;
            this.jm_ts_tool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_ts_tool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.jm_ts_tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_ts_btn_a,
            this.jm_ts_btn_u,
            this.jm_ts_btn_d,
            this.tlsp_dayin,
            this.tlsp_daoru,
            this.tlsp_daochu});
            this.jm_ts_tool.Location = new System.Drawing.Point(0, 0);
            this.jm_ts_tool.Name = "jm_ts_tool";
            this.jm_ts_tool.Size = new System.Drawing.Size(835, 36);
            this.jm_ts_tool.TabIndex = 0;
            this.jm_ts_tool.Text = "toolStrip1";
            // 
            // jm_ts_btn_a
            // 
            this.jm_ts_btn_a.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_a.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_a.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_a.Name = "jm_ts_btn_a";
            this.jm_ts_btn_a.Size = new System.Drawing.Size(33, 33);
            this.jm_ts_btn_a.Text = "增加";
            this.jm_ts_btn_a.ToolTipText = "增加";
            this.jm_ts_btn_a.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // jm_ts_btn_u
            // 
            this.jm_ts_btn_u.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_u.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.tlsp_daochu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsp_daochu.Name = "tlsp_daochu";
            this.tlsp_daochu.Size = new System.Drawing.Size(33, 33);
            this.tlsp_daochu.Text = "导出";
            this.tlsp_daochu.ToolTipText = "导出";
            this.tlsp_daochu.Click += new System.EventHandler(this.jm_ts_btn_Click);
            // 
            // jm_txt_Lcaption
            // 
            this.jm_txt_Lcaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jm_txt_Lcaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Lcaption.Location = new System.Drawing.Point(617, 8);
            this.jm_txt_Lcaption.MaxLen = 100;
            this.jm_txt_Lcaption.MaxLength = 100;
            this.jm_txt_Lcaption.Name = "jm_txt_Lcaption";
            this.jm_txt_Lcaption.Size = new System.Drawing.Size(210, 21);
            this.jm_txt_Lcaption.TabIndex = 1;
            this.jm_txt_Lcaption.ZEmptyTextTip = "--请输入检索内容Enter键确认--";
            this.jm_txt_Lcaption.ZFormat = "yyyy-MM-dd";
            this.jm_txt_Lcaption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_Lcaption_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(562, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "单位名称";
            // 
            // wanglaidanwei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.jmSplitContainer3);
            this.Name = "wanglaidanwei";
            this.Size = new System.Drawing.Size(864, 548);
            this.Load += new System.EventHandler(this.wanglaidanwei_Load);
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
            this.income.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_income)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.jm_ts_tool.ResumeLayout(false);
            this.jm_ts_tool.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private JMControls.JMSplitContainer jmSplitContainer1;
        private JMControls.JMTextBox jm_txt_Lcaption;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlsp_shitujiansuo;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tlsp_yizhou;
        private System.Windows.Forms.ToolStripButton tlsp_yiyue;
        private System.Windows.Forms.ToolStripButton tlsp_bannianzhinei;
        private System.Windows.Forms.ToolStripButton tlsp_bannianyishang;
        private System.Windows.Forms.TreeView jm_tv;
        private System.Windows.Forms.ToolStrip jm_ts_tool;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_a;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_u;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_d;
        private System.Windows.Forms.ToolStripButton tlsp_dayin;
        private System.Windows.Forms.ToolStripButton tlsp_daoru;
        private System.Windows.Forms.ToolStripButton tlsp_daochu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private JMControls.JMSplitContainer jmSplitContainer2;
        private JMControls.JMDataGridView jm_dgv;
        private JMControls.JMSplitContainer jmSplitContainer3;
        private JMControls.JMImageGrid jmImageGrid1;
        private JMControls.JMImageItem S;
        private JMControls.JMImageItem T;
        private JMControls.JMImageItem U;
        private JMControls.JMImageItem V;
        private JMControls.JMImageItem W;
        private JMControls.JMImageItem X;
        private JMControls.JMImageItem Y;
        private JMControls.JMImageItem Z;
        private JMControls.JMImageItem jmImageItem2;
        private JMControls.JMImageItem jmImageItem1;
        private JMControls.JMImageItem jmImageItem7;
        private JMControls.JMImageItem jmImageItem6;
        private JMControls.JMImageItem jmImageItem5;
        private JMControls.JMImageItem jmImageItem4;
        private JMControls.JMImageItem jmImageItem3;
        private JMControls.JMImageItem jmImageItem18;
        private JMControls.JMImageItem jmImageItem17;
        private JMControls.JMImageItem jmImageItem16;
        private JMControls.JMImageItem jmImageItem15;
        private JMControls.JMImageItem jmImageItem14;
        private JMControls.JMImageItem jmImageItem13;
        private JMControls.JMImageItem jmImageItem12;
        private JMControls.JMImageItem jmImageItem11;
        private JMControls.JMImageItem jmImageItem10;
        private JMControls.JMImageItem jmImageItem9;
        private JMControls.JMImageItem jmImageItem8;
        private JMControls.JMImageItem jmImageItem19;
        private JMControls.JMImageItem jmImageItem20;
        private JMControls.JMImageItem jmImageItem21;
        private JMControls.JMImageItem jmImageItem22;
        private JMControls.JMImageItem jmImageItem23;
        private JMControls.JMImageItem jmImageItem24;
        private JMControls.JMImageItem jmImageItem25;
        private JMControls.JMImageItem jmImageItem26;
        private JMControls.JMTabControl jmTabControl1;
        private System.Windows.Forms.TabPage Target;
        private System.Windows.Forms.TabPage task;
        private System.Windows.Forms.TabPage income;
        private JMControls.JMDataGridView jm_dgv_Target;
        private JMControls.JMDataGridView jm_dgv_task;
        private JMControls.JMDataGridView jm_dgv_income;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehuNameZJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehutype;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkman;
        private System.Windows.Forms.DataGridViewTextBoxColumn workphone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn workphone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn shouji1;
        private System.Windows.Forms.DataGridViewTextBoxColumn shouji2;
        private System.Windows.Forms.DataGridViewTextBoxColumn bumen;
        private System.Windows.Forms.DataGridViewTextBoxColumn fax1;
        private System.Windows.Forms.DataGridViewTextBoxColumn fax2;
        private System.Windows.Forms.DataGridViewTextBoxColumn kehuaddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn postalcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn kaihuhang;
        private System.Windows.Forms.DataGridViewTextBoxColumn accounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn shuihao;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhongyaoxing;
        private System.Windows.Forms.DataGridViewTextBoxColumn guanxi;
        private System.Windows.Forms.DataGridViewTextBoxColumn hangye;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn guojia;
        private System.Windows.Forms.DataGridViewTextBoxColumn shengfen;
        private System.Windows.Forms.DataGridViewTextBoxColumn laiyuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn xyjb;
        private System.Windows.Forms.DataGridViewTextBoxColumn quyu;
        private System.Windows.Forms.DataGridViewTextBoxColumn nianshouru;
        private System.Windows.Forms.DataGridViewTextBoxColumn nianlirun;
        private System.Windows.Forms.DataGridViewTextBoxColumn chengshoudu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ygrs;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwqk;
        private System.Windows.Forms.DataGridViewTextBoxColumn danweiWeb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwyxone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwyxtwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dqjf;
        private System.Windows.Forms.DataGridViewTextBoxColumn sclxrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn lxcs;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjlxrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizu;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizuone;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizutwo;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizuthree;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizufour;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn biaoti;
        private System.Windows.Forms.DataGridViewTextBoxColumn zymb;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhuangtai;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn zsname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Targetstart;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetWCTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn sjwcsj;
        private System.Windows.Forms.DataGridViewTextBoxColumn taskID;
        private System.Windows.Forms.DataGridViewTextBoxColumn savestartup;
        private System.Windows.Forms.DataGridViewTextBoxColumn type;
        private System.Windows.Forms.DataGridViewTextBoxColumn biaoji;
        private System.Windows.Forms.DataGridViewTextBoxColumn taskName;
        private System.Windows.Forms.DataGridViewTextBoxColumn taskText;
        private System.Windows.Forms.DataGridViewTextBoxColumn celuetype;
        private System.Windows.Forms.DataGridViewTextBoxColumn affairaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn szID;
        private System.Windows.Forms.DataGridViewTextBoxColumn incomedate;
        private System.Windows.Forms.DataGridViewTextBoxColumn szleixing;
        private System.Windows.Forms.DataGridViewTextBoxColumn szxiangmu;
        private System.Windows.Forms.DataGridViewTextBoxColumn jine;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhanghu;
    }
}
