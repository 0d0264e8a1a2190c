namespace ggcx
{
    partial class Frm_LCJiangTang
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.jm_btn_cz = new JMControls.JMButton();
            this.jm_dtTmPk_start = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.jm_dtTmPk_stop = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.jm_txt_wangzhi = new JMControls.JMTextBox();
            this.jm_txt_zhaiyao = new JMControls.JMTextBox();
            this.jm_dgv_lcjiangtang = new JMControls.JMDataGridView();
            this.zhaiyao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wangzhi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.riqi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_lcjiangtang)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jm_dgv_lcjiangtang);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(858, 492);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.jm_btn_cz);
            this.panel2.Controls.Add(this.jm_dtTmPk_start);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.jm_dtTmPk_stop);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.jm_txt_wangzhi);
            this.panel2.Controls.Add(this.jm_txt_zhaiyao);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(858, 68);
            this.panel2.TabIndex = 0;
            // 
            // jm_btn_cz
            // 
            this.jm_btn_cz.Location = new System.Drawing.Point(802, 21);
            this.jm_btn_cz.Name = "jm_btn_cz";
            this.jm_btn_cz.Size = new System.Drawing.Size(44, 23);
            this.jm_btn_cz.TabIndex = 17;
            this.jm_btn_cz.Text = "查找";
            this.jm_btn_cz.UseVisualStyleBackColor = true;
            this.jm_btn_cz.Click += new System.EventHandler(this.jm_btn_cz_Click);
            // 
            // jm_dtTmPk_start
            // 
            this.jm_dtTmPk_start.CustomFormat = "";
            this.jm_dtTmPk_start.Location = new System.Drawing.Point(554, 22);
            this.jm_dtTmPk_start.Name = "jm_dtTmPk_start";
            this.jm_dtTmPk_start.Size = new System.Drawing.Size(110, 21);
            this.jm_dtTmPk_start.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(666, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "--";
            // 
            // jm_dtTmPk_stop
            // 
            this.jm_dtTmPk_stop.CustomFormat = "";
            this.jm_dtTmPk_stop.Location = new System.Drawing.Point(684, 22);
            this.jm_dtTmPk_stop.Name = "jm_dtTmPk_stop";
            this.jm_dtTmPk_stop.Size = new System.Drawing.Size(109, 21);
            this.jm_dtTmPk_stop.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(497, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "新闻日期";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "新闻网址";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "新闻摘要";
            // 
            // jm_txt_wangzhi
            // 
            this.jm_txt_wangzhi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_wangzhi.Location = new System.Drawing.Point(309, 22);
            this.jm_txt_wangzhi.MaxLen = 200;
            this.jm_txt_wangzhi.MaxLength = 200;
            this.jm_txt_wangzhi.Name = "jm_txt_wangzhi";
            this.jm_txt_wangzhi.Size = new System.Drawing.Size(179, 21);
            this.jm_txt_wangzhi.TabIndex = 12;
            this.jm_txt_wangzhi.ZFormat = "yyyy-MM-dd";
            // 
            // jm_txt_zhaiyao
            // 
            this.jm_txt_zhaiyao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_zhaiyao.Location = new System.Drawing.Point(66, 22);
            this.jm_txt_zhaiyao.MaxLen = 200;
            this.jm_txt_zhaiyao.MaxLength = 200;
            this.jm_txt_zhaiyao.Name = "jm_txt_zhaiyao";
            this.jm_txt_zhaiyao.Size = new System.Drawing.Size(179, 21);
            this.jm_txt_zhaiyao.TabIndex = 10;
            this.jm_txt_zhaiyao.ZFormat = "yyyy-MM-dd";
            // 
            // jm_dgv_lcjiangtang
            // 
            this.jm_dgv_lcjiangtang.AllowUserToAddRows = false;
            this.jm_dgv_lcjiangtang.AllowUserToDeleteRows = false;
            this.jm_dgv_lcjiangtang.AllowUserToOrderColumns = true;
            this.jm_dgv_lcjiangtang.AllowUserToResizeColumns = false;
            this.jm_dgv_lcjiangtang.AllowUserToResizeRows = false;
            this.jm_dgv_lcjiangtang.BackgroundColor = System.Drawing.Color.White;
            this.jm_dgv_lcjiangtang.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.jm_dgv_lcjiangtang.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jm_dgv_lcjiangtang.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jm_dgv_lcjiangtang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.jm_dgv_lcjiangtang.ColumnHeadersHeight = 30;
            this.jm_dgv_lcjiangtang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zhaiyao,
            this.wangzhi,
            this.riqi});
            this.jm_dgv_lcjiangtang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jm_dgv_lcjiangtang.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jm_dgv_lcjiangtang.Location = new System.Drawing.Point(0, 68);
            this.jm_dgv_lcjiangtang.Name = "jm_dgv_lcjiangtang";
            this.jm_dgv_lcjiangtang.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jm_dgv_lcjiangtang.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jm_dgv_lcjiangtang.ReadOnly = true;
            this.jm_dgv_lcjiangtang.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_lcjiangtang.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.jm_dgv_lcjiangtang.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_lcjiangtang.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jm_dgv_lcjiangtang.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jm_dgv_lcjiangtang.RowTemplate.Height = 23;
            this.jm_dgv_lcjiangtang.SecondaryLength = ((uint)(2u));
            this.jm_dgv_lcjiangtang.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jm_dgv_lcjiangtang.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jm_dgv_lcjiangtang.SelectedRowColor1 = System.Drawing.Color.White;
            this.jm_dgv_lcjiangtang.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jm_dgv_lcjiangtang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_lcjiangtang.Size = new System.Drawing.Size(858, 424);
            this.jm_dgv_lcjiangtang.SxColumnsIndex = null;
            this.jm_dgv_lcjiangtang.SxColumnsIndexLen = null;
            this.jm_dgv_lcjiangtang.TabIndex = 1;
            this.jm_dgv_lcjiangtang.Zxmlname = null;
            this.jm_dgv_lcjiangtang.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jm_dgv_lcjiangtang_CellMouseDoubleClick);
            // 
            // zhaiyao
            // 
            this.zhaiyao.HeaderText = "新闻摘要";
            this.zhaiyao.Name = "zhaiyao";
            this.zhaiyao.ReadOnly = true;
            this.zhaiyao.Width = 350;
            // 
            // wangzhi
            // 
            this.wangzhi.HeaderText = "新闻地址";
            this.wangzhi.Name = "wangzhi";
            this.wangzhi.ReadOnly = true;
            this.wangzhi.Width = 350;
            // 
            // riqi
            // 
            this.riqi.HeaderText = "新闻日期";
            this.riqi.Name = "riqi";
            this.riqi.ReadOnly = true;
            this.riqi.Width = 120;
            // 
            // Frm_LCJiangTang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 550);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_LCJiangTang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "理财讲堂";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_LCJiangTang_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_dgv_lcjiangtang)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private JMControls.JMDataGridView jm_dgv_lcjiangtang;
        private JMControls.JMButton jm_btn_cz;
        private System.Windows.Forms.DateTimePicker jm_dtTmPk_start;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker jm_dtTmPk_stop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private JMControls.JMTextBox jm_txt_wangzhi;
        private JMControls.JMTextBox jm_txt_zhaiyao;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhaiyao;
        private System.Windows.Forms.DataGridViewTextBoxColumn wangzhi;
        private System.Windows.Forms.DataGridViewTextBoxColumn riqi;
    }
}
