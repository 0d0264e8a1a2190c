namespace rc
{
    partial class OrganizationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizationForm));
            this.jm_ts_tool = new System.Windows.Forms.ToolStrip();
            this.jm_ts_btn_a = new System.Windows.Forms.ToolStripDropDownButton();
            this.jm_tlsm_tongji = new System.Windows.Forms.ToolStripMenuItem();
            this.jm_tlsm_ziji = new System.Windows.Forms.ToolStripMenuItem();
            this.jm_ts_btn_m = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_d = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_ts_btn_s = new System.Windows.Forms.ToolStripButton();
            this.jm_ts_btn_n = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.jm_ts_btn_e = new System.Windows.Forms.ToolStripButton();
            this.jm_tv = new System.Windows.Forms.TreeView();
            this.jm_txt_mname = new JMControls.JMTextBox();
            this.jm_txt_mid = new JMControls.JMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_lb_bmfa = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.jm_btn_fzr = new JMControls.JMButton();
            this.jm_txt_fzr = new JMControls.JMTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.jm_txtxmms = new JMControls.JMTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.jm_ts_tool.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_txtxmms);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.jm_btn_fzr);
            this.panel1.Controls.Add(this.jm_txt_fzr);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.jm_lb_bmfa);
            this.panel1.Controls.Add(this.jm_txt_mname);
            this.panel1.Controls.Add(this.jm_txt_mid);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.jm_tv);
            this.panel1.Controls.Add(this.jm_ts_tool);
            this.panel1.Size = new System.Drawing.Size(523, 397);
            // 
            // jm_ts_tool
            // 
            this.jm_ts_tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_ts_btn_a,
            this.jm_ts_btn_m,
            this.jm_ts_btn_d,
            this.toolStripSeparator2,
            this.jm_ts_btn_s,
            this.jm_ts_btn_n,
            this.toolStripSeparator3,
            this.jm_ts_btn_e});
            this.jm_ts_tool.Location = new System.Drawing.Point(0, 0);
            this.jm_ts_tool.Name = "jm_ts_tool";
            this.jm_ts_tool.Size = new System.Drawing.Size(523, 25);
            this.jm_ts_tool.TabIndex = 0;
            this.jm_ts_tool.Text = "toolStrip1";
            // 
            // jm_ts_btn_a
            // 
            this.jm_ts_btn_a.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_a.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jm_tlsm_tongji,
            this.jm_tlsm_ziji});
            this.jm_ts_btn_a.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_a.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_a.Image")));
            this.jm_ts_btn_a.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_a.Name = "jm_ts_btn_a";
            this.jm_ts_btn_a.Size = new System.Drawing.Size(48, 22);
            this.jm_ts_btn_a.Text = "新增&a";
            // 
            // jm_tlsm_tongji
            // 
            this.jm_tlsm_tongji.Name = "jm_tlsm_tongji";
            this.jm_tlsm_tongji.Size = new System.Drawing.Size(142, 22);
            this.jm_tlsm_tongji.Text = "新增同级分组";
            this.jm_tlsm_tongji.Click += new System.EventHandler(this.jm_tlsm_tongji_Click);
            // 
            // jm_tlsm_ziji
            // 
            this.jm_tlsm_ziji.Name = "jm_tlsm_ziji";
            this.jm_tlsm_ziji.Size = new System.Drawing.Size(142, 22);
            this.jm_tlsm_ziji.Text = "新增子级分组";
            this.jm_tlsm_ziji.Click += new System.EventHandler(this.jm_tlsm_ziji_Click);
            // 
            // jm_ts_btn_m
            // 
            this.jm_ts_btn_m.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_m.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_m.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_m.Image")));
            this.jm_ts_btn_m.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_m.Name = "jm_ts_btn_m";
            this.jm_ts_btn_m.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_m.Text = "修改&m";
            this.jm_ts_btn_m.Click += new System.EventHandler(this.jm_ts_btn_m_Click);
            // 
            // jm_ts_btn_d
            // 
            this.jm_ts_btn_d.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_d.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_d.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_d.Image")));
            this.jm_ts_btn_d.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_d.Name = "jm_ts_btn_d";
            this.jm_ts_btn_d.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_d.Text = "删除&d";
            this.jm_ts_btn_d.Click += new System.EventHandler(this.jm_ts_btn_d_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_ts_btn_s
            // 
            this.jm_ts_btn_s.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_s.Enabled = false;
            this.jm_ts_btn_s.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_s.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_s.Image")));
            this.jm_ts_btn_s.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_s.Name = "jm_ts_btn_s";
            this.jm_ts_btn_s.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_s.Text = "保存&s";
            this.jm_ts_btn_s.Click += new System.EventHandler(this.jm_ts_btn_s_Click);
            // 
            // jm_ts_btn_n
            // 
            this.jm_ts_btn_n.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_n.Enabled = false;
            this.jm_ts_btn_n.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_n.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_n.Image")));
            this.jm_ts_btn_n.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_n.Name = "jm_ts_btn_n";
            this.jm_ts_btn_n.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_n.Text = "取消&n";
            this.jm_ts_btn_n.Click += new System.EventHandler(this.jm_ts_btn_n_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // jm_ts_btn_e
            // 
            this.jm_ts_btn_e.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.jm_ts_btn_e.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_ts_btn_e.Image = ((System.Drawing.Image)(resources.GetObject("jm_ts_btn_e.Image")));
            this.jm_ts_btn_e.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.jm_ts_btn_e.Name = "jm_ts_btn_e";
            this.jm_ts_btn_e.Size = new System.Drawing.Size(39, 22);
            this.jm_ts_btn_e.Text = "退出&e";
            this.jm_ts_btn_e.Click += new System.EventHandler(this.jm_ts_btn_e_Click);
            // 
            // jm_tv
            // 
            this.jm_tv.Dock = System.Windows.Forms.DockStyle.Left;
            this.jm_tv.Location = new System.Drawing.Point(0, 25);
            this.jm_tv.Name = "jm_tv";
            this.jm_tv.Size = new System.Drawing.Size(183, 372);
            this.jm_tv.TabIndex = 3;
            this.jm_tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.jm_tv_AfterSelect);
            this.jm_tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.jm_tv_NodeMouseClick);
            // 
            // jm_txt_mname
            // 
            this.jm_txt_mname.BackColor = System.Drawing.Color.White;
            this.jm_txt_mname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_mname.Location = new System.Drawing.Point(275, 100);
            this.jm_txt_mname.MaxLen = 50;
            this.jm_txt_mname.MaxLength = 50;
            this.jm_txt_mname.Name = "jm_txt_mname";
            this.jm_txt_mname.ReadOnly = true;
            this.jm_txt_mname.Size = new System.Drawing.Size(182, 21);
            this.jm_txt_mname.TabIndex = 2;
            this.jm_txt_mname.ZEmptyTextTip = "";
            this.jm_txt_mname.ZFormat = "yyyy-MM-dd";
            // 
            // jm_txt_mid
            // 
            this.jm_txt_mid.BackColor = System.Drawing.Color.White;
            this.jm_txt_mid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_mid.Location = new System.Drawing.Point(275, 66);
            this.jm_txt_mid.MaxLen = 6;
            this.jm_txt_mid.MaxLength = 6;
            this.jm_txt_mid.Name = "jm_txt_mid";
            this.jm_txt_mid.ReadOnly = true;
            this.jm_txt_mid.Size = new System.Drawing.Size(182, 21);
            this.jm_txt_mid.TabIndex = 1;
            this.jm_txt_mid.ZEmptyTextTip = "";
            this.jm_txt_mid.ZFormat = "yyyy-MM-dd";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(215, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "组织名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(215, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "组织编码";
            // 
            // jm_lb_bmfa
            // 
            this.jm_lb_bmfa.AutoSize = true;
            this.jm_lb_bmfa.BackColor = System.Drawing.Color.Transparent;
            this.jm_lb_bmfa.Location = new System.Drawing.Point(335, 41);
            this.jm_lb_bmfa.Name = "jm_lb_bmfa";
            this.jm_lb_bmfa.Size = new System.Drawing.Size(119, 12);
            this.jm_lb_bmfa.TabIndex = 13;
            this.jm_lb_bmfa.Text = "*** *** *** *** ***";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(193, 267);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(317, 108);
            this.label3.TabIndex = 7;
            this.label3.Text = "说明：编码规则中“*** *** *** *** ***”，是指最多\r\n\r\n可以分5层或5级的组别，每一级分组编码的最大宽度\r\n\r\n度是3位数，如：一至五级可从001~999进行编码设置，\r\n\r\n增加一个名为“部门”的一级分组，那么它的编码就是\r\n\r\n001，再增加它的二级分组，编码即是“001001~001999”。";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DarkBlue;
            this.label4.Location = new System.Drawing.Point(275, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "编码规则";
            this.label4.MouseEnter += new System.EventHandler(this.label4_MouseEnter);
            this.label4.MouseLeave += new System.EventHandler(this.label4_MouseLeave);
            // 
            // jm_btn_fzr
            // 
            this.jm_btn_fzr.Location = new System.Drawing.Point(439, 137);
            this.jm_btn_fzr.Name = "jm_btn_fzr";
            this.jm_btn_fzr.Size = new System.Drawing.Size(18, 20);
            this.jm_btn_fzr.TabIndex = 28;
            this.jm_btn_fzr.UseVisualStyleBackColor = true;
            this.jm_btn_fzr.Click += new System.EventHandler(this.jm_btn_fzr_Click);
            // 
            // jm_txt_fzr
            // 
            this.jm_txt_fzr.BackColor = System.Drawing.Color.White;
            this.jm_txt_fzr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_fzr.Location = new System.Drawing.Point(275, 137);
            this.jm_txt_fzr.MaxLen = 30;
            this.jm_txt_fzr.Name = "jm_txt_fzr";
            this.jm_txt_fzr.Size = new System.Drawing.Size(158, 21);
            this.jm_txt_fzr.TabIndex = 27;
            this.jm_txt_fzr.ZEmptyTextTip = "";
            this.jm_txt_fzr.ZFormat = "yyyy-MM-dd";
            this.jm_txt_fzr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_fzr_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(215, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 26;
            this.label5.Text = "负责人";
            // 
            // jm_txtxmms
            // 
            this.jm_txtxmms.BackColor = System.Drawing.Color.White;
            this.jm_txtxmms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txtxmms.Location = new System.Drawing.Point(275, 169);
            this.jm_txtxmms.MaxLen = 255;
            this.jm_txtxmms.Multiline = true;
            this.jm_txtxmms.Name = "jm_txtxmms";
            this.jm_txtxmms.Size = new System.Drawing.Size(182, 77);
            this.jm_txtxmms.TabIndex = 30;
            this.jm_txtxmms.ZEmptyTextTip = "";
            this.jm_txtxmms.ZFormat = "yyyy-MM-dd";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(215, 172);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "职能描述";
            // 
            // OrganizationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 458);
            this.MaximizeBox = false;
            this.Name = "Frm_zuzhi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "组织部门设置";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_fenzushezhi_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.jm_ts_tool.ResumeLayout(false);
            this.jm_ts_tool.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip jm_ts_tool;
        private System.Windows.Forms.ToolStripDropDownButton jm_ts_btn_a;
        private System.Windows.Forms.ToolStripMenuItem jm_tlsm_tongji;
        private System.Windows.Forms.ToolStripMenuItem jm_tlsm_ziji;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_m;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_d;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_s;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_n;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton jm_ts_btn_e;
        private System.Windows.Forms.TreeView jm_tv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label jm_lb_bmfa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private JMControls.JMButton jm_btn_fzr;
        private JMControls.JMTextBox jm_txt_fzr;
        private System.Windows.Forms.Label label5;
        private JMControls.JMTextBox jm_txtxmms;
        private System.Windows.Forms.Label label6;
        private JMControls.JMTextBox jm_txt_mname;
        private JMControls.JMTextBox jm_txt_mid;
    }
}
