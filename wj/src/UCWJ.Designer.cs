namespace wj
{
    partial class UCWJ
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWJ));
            this.jm_pl_BQ = new System.Windows.Forms.Panel();
            this.jm_pb_BQ = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_txt_Content = new JMControls.JMTextBox();
            this.jm_btn_Save = new JMControls.JMButton();
            this.jm_rb_BZ = new JMControls.JMRadioButton();
            this.jm_rb_JJ = new JMControls.JMRadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.jm_txt_WeiJiID = new JMControls.JMTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.jm_dgv_xinqing = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.jm_tsbtn_Day = new System.Windows.Forms.ToolStripButton();
            this.jm_tsbtn_Zhou = new System.Windows.Forms.ToolStripButton();
            this.jm_tsbtn_Yue = new System.Windows.Forms.ToolStripButton();
            this.jm_tsbtn_Nian = new System.Windows.Forms.ToolStripButton();
            this.jm_tsbtn_Quan = new System.Windows.Forms.ToolStripButton();
            this.jm_mc_Date = new System.Windows.Forms.MonthCalendar();
            this.jm_rb_GG = new JMControls.JMRadioButton();
            this.jm_rb_BM = new JMControls.JMRadioButton();
            this.jm_ucpb_xianshi = new JMControls.JMUCPicturePanel();
            this.jm_txt_Select = new JMControls.JMTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.jm_lb_BiShu = new System.Windows.Forms.Label();
            this.jm_pl_BQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_BQ)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_xinqing)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // jm_pl_BQ
            // 
            this.jm_pl_BQ.Controls.Add(this.jm_pb_BQ);
            this.jm_pl_BQ.Controls.Add(this.label2);
            this.jm_pl_BQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jm_pl_BQ.Location = new System.Drawing.Point(44, 169);
            this.jm_pl_BQ.Name = "jm_pl_BQ";
            this.jm_pl_BQ.Size = new System.Drawing.Size(65, 27);
            this.jm_pl_BQ.TabIndex = 2;
            this.jm_pl_BQ.Click += new System.EventHandler(this.jm_pl_BQ_Click);
            // 
            // jm_pb_BQ
            // 
            this.jm_pb_BQ.Image = global::wj.Properties.Resources.高兴;
            this.jm_pb_BQ.Location = new System.Drawing.Point(1, 1);
            this.jm_pb_BQ.Name = "jm_pb_BQ";
            this.jm_pb_BQ.Size = new System.Drawing.Size(25, 25);
            this.jm_pb_BQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_BQ.TabIndex = 5;
            this.jm_pb_BQ.TabStop = false;
            this.jm_pb_BQ.Click += new System.EventHandler(this.jm_pl_BQ_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "表情";
            this.label2.Click += new System.EventHandler(this.jm_pl_BQ_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(639, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 23);
            this.label1.TabIndex = 12;
            this.label1.Text = "还能录入(140)个字";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jm_txt_Content
            // 
            this.jm_txt_Content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.jm_txt_Content.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Content.Location = new System.Drawing.Point(44, 20);
            this.jm_txt_Content.MaxLen = 280;
            this.jm_txt_Content.MaxLength = 140;
            this.jm_txt_Content.Multiline = true;
            this.jm_txt_Content.Name = "jm_txt_Content";
            this.jm_txt_Content.Size = new System.Drawing.Size(801, 141);
            this.jm_txt_Content.TabIndex = 0;
            this.jm_txt_Content.ZEmptyTextTip = "";
            this.jm_txt_Content.ZFormat = "yyyy-MM-dd";
            this.jm_txt_Content.TextChanged += new System.EventHandler(this.jm_txt_Content_TextChanged);
            // 
            // jm_btn_Save
            // 
            this.jm_btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jm_btn_Save.Location = new System.Drawing.Point(765, 166);
            this.jm_btn_Save.Name = "jm_btn_Save";
            this.jm_btn_Save.Size = new System.Drawing.Size(80, 30);
            this.jm_btn_Save.TabIndex = 1;
            this.jm_btn_Save.Text = "保存&s";
            this.jm_btn_Save.UseVisualStyleBackColor = true;
            this.jm_btn_Save.Click += new System.EventHandler(this.jm_btn_Save_Click);
            // 
            // jm_rb_BZ
            // 
            this.jm_rb_BZ.AutoSize = true;
            this.jm_rb_BZ.Checked = true;
            this.jm_rb_BZ.Location = new System.Drawing.Point(128, 224);
            this.jm_rb_BZ.Name = "jm_rb_BZ";
            this.jm_rb_BZ.Size = new System.Drawing.Size(47, 16);
            this.jm_rb_BZ.TabIndex = 3;
            this.jm_rb_BZ.TabStop = true;
            this.jm_rb_BZ.Text = "标准";
            this.jm_rb_BZ.UseVisualStyleBackColor = true;
            this.jm_rb_BZ.Click += new System.EventHandler(this.jm_rb_BZ_Click);
            // 
            // jm_rb_JJ
            // 
            this.jm_rb_JJ.AutoSize = true;
            this.jm_rb_JJ.Location = new System.Drawing.Point(188, 224);
            this.jm_rb_JJ.Name = "jm_rb_JJ";
            this.jm_rb_JJ.Size = new System.Drawing.Size(47, 16);
            this.jm_rb_JJ.TabIndex = 4;
            this.jm_rb_JJ.Text = "简洁";
            this.jm_rb_JJ.UseVisualStyleBackColor = true;
            this.jm_rb_JJ.Click += new System.EventHandler(this.jm_rb_JJ_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 178, 252);
            this.label3.Location = new System.Drawing.Point(41, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "我的微记";
            // 
            // jm_txt_WeiJiID
            // 
            this.jm_txt_WeiJiID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_WeiJiID.Location = new System.Drawing.Point(355, 167);
            this.jm_txt_WeiJiID.MaxLen = 30;
            this.jm_txt_WeiJiID.Name = "jm_txt_WeiJiID";
            this.jm_txt_WeiJiID.Size = new System.Drawing.Size(100, 21);
            this.jm_txt_WeiJiID.TabIndex = 22;
            this.jm_txt_WeiJiID.Visible = false;
            this.jm_txt_WeiJiID.ZEmptyTextTip = "";
            this.jm_txt_WeiJiID.ZFormat = "yyyy-MM-dd";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(180, 223, 255);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.jm_dgv_xinqing);
            this.panel2.Location = new System.Drawing.Point(483, 244);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 140);
            this.panel2.TabIndex = 76;
            this.panel2.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(17, 154, 255);
            this.label8.Location = new System.Drawing.Point(177, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 74;
            this.label8.Text = "表情管理";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // jm_dgv_xinqing
            // 
            this.jm_dgv_xinqing.AllowUserToAddRows = false;
            this.jm_dgv_xinqing.AllowUserToDeleteRows = false;
            this.jm_dgv_xinqing.AllowUserToResizeColumns = false;
            this.jm_dgv_xinqing.AllowUserToResizeRows = false;
            this.jm_dgv_xinqing.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_xinqing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_xinqing.ColumnHeadersVisible = false;
            this.jm_dgv_xinqing.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.jm_dgv_xinqing.Location = new System.Drawing.Point(0, 0);
            this.jm_dgv_xinqing.Name = "jm_dgv_xinqing";
            this.jm_dgv_xinqing.ReadOnly = true;
            this.jm_dgv_xinqing.RowHeadersVisible = false;
            this.jm_dgv_xinqing.RowHeadersWidth = 23;
            this.jm_dgv_xinqing.RowTemplate.Height = 23;
            this.jm_dgv_xinqing.Size = new System.Drawing.Size(234, 118);
            this.jm_dgv_xinqing.TabIndex = 73;
            this.jm_dgv_xinqing.Leave += new System.EventHandler(this.jm_dgv_xinqing_Leave);
            this.jm_dgv_xinqing.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jm_dgv_xinqing_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 23;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 23;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 23;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 23;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 23;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column6";
            this.Column6.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 23;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Column7";
            this.Column7.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 23;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Column8";
            this.Column8.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 23;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Column9";
            this.Column9.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 23;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Column10";
            this.Column10.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 23;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.jm_tsbtn_Day,
            this.jm_tsbtn_Zhou,
            this.jm_tsbtn_Yue,
            this.jm_tsbtn_Nian,
            this.jm_tsbtn_Quan});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.toolStrip2.Location = new System.Drawing.Point(0, -2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(32, 2000);
            this.toolStrip2.TabIndex = 77;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.AutoSize = false;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(17, 10);
            this.toolStripLabel3.Text = "  ";
            // 
            // jm_tsbtn_Day
            // 
            this.jm_tsbtn_Day.AutoSize = false;
            this.jm_tsbtn_Day.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Day.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Day.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.jm_tsbtn_Day.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Day.Image")));
            this.jm_tsbtn_Day.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Day.Name = "jm_tsbtn_Day";
            this.jm_tsbtn_Day.Size = new System.Drawing.Size(30, 26);
            this.jm_tsbtn_Day.Text = "日";
            this.jm_tsbtn_Day.Click += new System.EventHandler(this.jm_tsbtn_Day_Click);
            // 
            // jm_tsbtn_Zhou
            // 
            this.jm_tsbtn_Zhou.AutoSize = false;
            this.jm_tsbtn_Zhou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Zhou.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Zhou.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.jm_tsbtn_Zhou.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Zhou.Image")));
            this.jm_tsbtn_Zhou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Zhou.Name = "jm_tsbtn_Zhou";
            this.jm_tsbtn_Zhou.Size = new System.Drawing.Size(30, 26);
            this.jm_tsbtn_Zhou.Text = "周";
            this.jm_tsbtn_Zhou.Click += new System.EventHandler(this.jm_tsbtn_Day_Click);
            // 
            // jm_tsbtn_Yue
            // 
            this.jm_tsbtn_Yue.AutoSize = false;
            this.jm_tsbtn_Yue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Yue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Yue.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.jm_tsbtn_Yue.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Yue.Image")));
            this.jm_tsbtn_Yue.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Yue.Name = "jm_tsbtn_Yue";
            this.jm_tsbtn_Yue.Size = new System.Drawing.Size(30, 26);
            this.jm_tsbtn_Yue.Text = "月";
            this.jm_tsbtn_Yue.Click += new System.EventHandler(this.jm_tsbtn_Day_Click);
            // 
            // jm_tsbtn_Nian
            // 
            this.jm_tsbtn_Nian.AutoSize = false;
            this.jm_tsbtn_Nian.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Nian.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Nian.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.jm_tsbtn_Nian.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Nian.Image")));
            this.jm_tsbtn_Nian.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Nian.Name = "jm_tsbtn_Nian";
            this.jm_tsbtn_Nian.Size = new System.Drawing.Size(30, 26);
            this.jm_tsbtn_Nian.Text = "年";
            this.jm_tsbtn_Nian.Click += new System.EventHandler(this.jm_tsbtn_Day_Click);
            // 
            // jm_tsbtn_Quan
            // 
            this.jm_tsbtn_Quan.AutoSize = false;
            this.jm_tsbtn_Quan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Quan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_tsbtn_Quan.ForeColor = System.Drawing.Color.FromArgb(0, 78, 152);
            this.jm_tsbtn_Quan.Image = ((System.Drawing.Image)(resources.GetObject("jm_tsbtn_Quan.Image")));
            this.jm_tsbtn_Quan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_tsbtn_Quan.Name = "jm_tsbtn_Quan";
            this.jm_tsbtn_Quan.Size = new System.Drawing.Size(30, 26);
            this.jm_tsbtn_Quan.Text = "全";
            this.jm_tsbtn_Quan.Click += new System.EventHandler(this.jm_tsbtn_Day_Click);
            // 
            // jm_mc_Date
            // 
            this.jm_mc_Date.Location = new System.Drawing.Point(523, 244);
            this.jm_mc_Date.Name = "jm_mc_Date";
            this.jm_mc_Date.TabIndex = 78;
            this.jm_mc_Date.Visible = false;
            this.jm_mc_Date.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.jm_mc_Date_DateSelected);
            this.jm_mc_Date.Leave += new System.EventHandler(this.jm_mc_Date_Leave);
            // 
            // jm_rb_GG
            // 
            this.jm_rb_GG.AutoSize = true;
            this.jm_rb_GG.Location = new System.Drawing.Point(128, 175);
            this.jm_rb_GG.Name = "jm_rb_GG";
            this.jm_rb_GG.Size = new System.Drawing.Size(47, 16);
            this.jm_rb_GG.TabIndex = 79;
            this.jm_rb_GG.TabStop = true;
            this.jm_rb_GG.Text = "公共";
            this.jm_rb_GG.UseVisualStyleBackColor = true;
            this.jm_rb_GG.Visible = false;
            // 
            // jm_rb_BM
            // 
            this.jm_rb_BM.AutoSize = true;
            this.jm_rb_BM.Location = new System.Drawing.Point(188, 175);
            this.jm_rb_BM.Name = "jm_rb_BM";
            this.jm_rb_BM.Size = new System.Drawing.Size(47, 16);
            this.jm_rb_BM.TabIndex = 80;
            this.jm_rb_BM.TabStop = true;
            this.jm_rb_BM.Text = "保密";
            this.jm_rb_BM.UseVisualStyleBackColor = true;
            this.jm_rb_BM.Visible = false;
            // 
            // jm_ucpb_xianshi
            // 
            this.jm_ucpb_xianshi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.jm_ucpb_xianshi.JMButtonLocation = new System.Drawing.Point(210, 270);
            this.jm_ucpb_xianshi.JMChiShu = 5;
            this.jm_ucpb_xianshi.JMDt = null;
            this.jm_ucpb_xianshi.JMLabelLocation = new System.Drawing.Point(50, 23);
            this.jm_ucpb_xianshi.JMLabelSize = new System.Drawing.Size(8, 30);
            this.jm_ucpb_xianshi.JMLabelY = 34;
            this.jm_ucpb_xianshi.JMLineColor = System.Drawing.Color.FromArgb(0, 178, 252);
            this.jm_ucpb_xianshi.JMModeVisible = true;
            this.jm_ucpb_xianshi.JMPictureLocation = new System.Drawing.Point(10, 24);
            this.jm_ucpb_xianshi.JMPictureSize = new System.Drawing.Size(24, 24);
            this.jm_ucpb_xianshi.JMRows = 5;
            this.jm_ucpb_xianshi.JMRowsEndCha = 10;
            this.jm_ucpb_xianshi.JMRowsJG = 60;
            this.jm_ucpb_xianshi.JMRowsStart = new System.Drawing.Point(10, 16);
            this.jm_ucpb_xianshi.JMRowsTM = 255;
            this.jm_ucpb_xianshi.JMShuaXin = false;
            this.jm_ucpb_xianshi.JMTypeVisible = false;
            this.jm_ucpb_xianshi.JMZhiTiColor = System.Drawing.Color.Black;
            this.jm_ucpb_xianshi.Location = new System.Drawing.Point(45, 254);
            this.jm_ucpb_xianshi.Name = "jm_ucpb_xianshi";
            this.jm_ucpb_xianshi.Size = new System.Drawing.Size(800, 294);
            this.jm_ucpb_xianshi.TabIndex = 81;
            this.jm_ucpb_xianshi.AfterSelect += new JMControls.JMUCPicturePanel.EventHandle(this.jm_ucpb_xianshi_AfterSelect);
            // 
            // jm_txt_Select
            // 
            this.jm_txt_Select.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_Select.Location = new System.Drawing.Point(263, 223);
            this.jm_txt_Select.MaxLen = 140;
            this.jm_txt_Select.Name = "jm_txt_Select";
            this.jm_txt_Select.Size = new System.Drawing.Size(135, 21);
            this.jm_txt_Select.TabIndex = 5;
            this.jm_txt_Select.ZEmptyTextTip = "--请输入要检索内容--";
            this.jm_txt_Select.ZFormat = "yyyy-MM-dd";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(0, 178, 252);
            this.label4.Location = new System.Drawing.Point(400, 226);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "检索";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 178, 252);
            this.label5.Location = new System.Drawing.Point(481, 226);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "心情";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 178, 252);
            this.label6.Location = new System.Drawing.Point(520, 226);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "日期";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 178, 252);
            this.label7.Location = new System.Drawing.Point(557, 226);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "工作";
            this.label7.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 178, 252);
            this.label9.Location = new System.Drawing.Point(596, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "私人";
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 178, 252);
            this.label10.Location = new System.Drawing.Point(443, 226);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "全部";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // jm_lb_BiShu
            // 
            this.jm_lb_BiShu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jm_lb_BiShu.Location = new System.Drawing.Point(685, 247);
            this.jm_lb_BiShu.Name = "jm_lb_BiShu";
            this.jm_lb_BiShu.Size = new System.Drawing.Size(153, 15);
            this.jm_lb_BiShu.TabIndex = 82;
            this.jm_lb_BiShu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UCWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.jm_lb_BiShu);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.jm_txt_Select);
            this.Controls.Add(this.jm_ucpb_xianshi);
            this.Controls.Add(this.jm_rb_BM);
            this.Controls.Add(this.jm_rb_GG);
            this.Controls.Add(this.jm_mc_Date);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.jm_txt_WeiJiID);
            this.Controls.Add(this.jm_rb_BZ);
            this.Controls.Add(this.jm_rb_JJ);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.jm_btn_Save);
            this.Controls.Add(this.jm_txt_Content);
            this.Controls.Add(this.jm_pl_BQ);
            this.Controls.Add(this.label1);
            this.Name = "UCWJ";
            this.Size = new System.Drawing.Size(864, 548);
            this.Load += new System.EventHandler(this.UCWJ_Load);
            this.jm_pl_BQ.ResumeLayout(false);
            this.jm_pl_BQ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_BQ)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_xinqing)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel jm_pl_BQ;
        private System.Windows.Forms.PictureBox jm_pb_BQ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private JMControls.JMTextBox jm_txt_Content;
        private JMControls.JMButton jm_btn_Save;
        private JMControls.JMRadioButton jm_rb_BZ;
        private JMControls.JMRadioButton jm_rb_JJ;
        private System.Windows.Forms.Label label3;
        private JMControls.JMTextBox jm_txt_WeiJiID;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView jm_dgv_xinqing;
        private System.Windows.Forms.DataGridViewImageColumn Column1;
        private System.Windows.Forms.DataGridViewImageColumn Column2;
        private System.Windows.Forms.DataGridViewImageColumn Column3;
        private System.Windows.Forms.DataGridViewImageColumn Column4;
        private System.Windows.Forms.DataGridViewImageColumn Column5;
        private System.Windows.Forms.DataGridViewImageColumn Column6;
        private System.Windows.Forms.DataGridViewImageColumn Column7;
        private System.Windows.Forms.DataGridViewImageColumn Column8;
        private System.Windows.Forms.DataGridViewImageColumn Column9;
        private System.Windows.Forms.DataGridViewImageColumn Column10;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_Day;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_Zhou;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_Yue;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_Nian;
        private System.Windows.Forms.ToolStripButton jm_tsbtn_Quan;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.MonthCalendar jm_mc_Date;
        private JMControls.JMRadioButton jm_rb_GG;
        private JMControls.JMRadioButton jm_rb_BM;
        private JMControls.JMUCPicturePanel jm_ucpb_xianshi;
        private JMControls.JMTextBox jm_txt_Select;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label jm_lb_BiShu;
    }
}
