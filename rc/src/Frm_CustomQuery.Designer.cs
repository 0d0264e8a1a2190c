namespace rc
{
    partial class Frm_CustomQuery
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.jmSplitContainer1 = new JMControls.JMSplitContainer();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.jmButton4 = new JMControls.JMButton();
            this.label1 = new System.Windows.Forms.Label();
            this.jmButton3 = new JMControls.JMButton();
            this.jmTextBox1 = new JMControls.JMTextBox();
            this.jmButton1 = new JMControls.JMButton();
            this.jmButton2 = new JMControls.JMButton();
            this.jmDataGridView1 = new JMControls.JMDataGridView();
            this.jmContextMenuStrip1 = new JMControls.JMContextMenuStrip();
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.jmSplitContainer1.Panel1.SuspendLayout();
            this.jmSplitContainer1.Panel2.SuspendLayout();
            this.jmSplitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jmDataGridView1)).BeginInit();
            this.jmContextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jmSplitContainer1);
            this.panel1.Size = new System.Drawing.Size(754, 437);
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
            this.jmSplitContainer1.Panel1.Controls.Add(this.panel3);
            this.jmSplitContainer1.Panel1.Controls.Add(this.listBox1);
            // 
            // jmSplitContainer1.Panel2
            // 
            this.jmSplitContainer1.Panel2.Controls.Add(this.panel2);
            this.jmSplitContainer1.Panel2.Controls.Add(this.jmDataGridView1);
            this.jmSplitContainer1.Size = new System.Drawing.Size(754, 437);
            this.jmSplitContainer1.SplitterDistance = 188;
            this.jmSplitContainer1.TabIndex = 0;
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(188, 384);
            this.listBox1.TabIndex = 0;
            this.listBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.jmTextBox1);
            this.panel2.Controls.Add(this.jmButton1);
            this.panel2.Controls.Add(this.jmButton2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 393);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(562, 44);
            this.panel2.TabIndex = 6;
            // 
            // jmButton4
            // 
            this.jmButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.jmButton4.Location = new System.Drawing.Point(22, 10);
            this.jmButton4.Name = "jmButton4";
            this.jmButton4.Size = new System.Drawing.Size(63, 23);
            this.jmButton4.TabIndex = 6;
            this.jmButton4.Text = "修改";
            this.jmButton4.UseVisualStyleBackColor = true;
            this.jmButton4.Click += new System.EventHandler(this.jmButton4_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "查询名称";
            // 
            // jmButton3
            // 
            this.jmButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.jmButton3.Location = new System.Drawing.Point(97, 10);
            this.jmButton3.Name = "jmButton3";
            this.jmButton3.Size = new System.Drawing.Size(63, 23);
            this.jmButton3.TabIndex = 5;
            this.jmButton3.Text = "删除";
            this.jmButton3.UseVisualStyleBackColor = true;
            this.jmButton3.Click += new System.EventHandler(this.jmButton3_Click);
            // 
            // jmTextBox1
            // 
            this.jmTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.jmTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jmTextBox1.Location = new System.Drawing.Point(84, 10);
            this.jmTextBox1.MaxLen = 30;
            this.jmTextBox1.Name = "jmTextBox1";
            this.jmTextBox1.Size = new System.Drawing.Size(237, 21);
            this.jmTextBox1.TabIndex = 1;
            this.jmTextBox1.ZEmptyTextTip = "--请输入查询名称--";
            this.jmTextBox1.ZFormat = "yyyy-MM-dd";
            // 
            // jmButton1
            // 
            this.jmButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.jmButton1.Location = new System.Drawing.Point(409, 9);
            this.jmButton1.Name = "jmButton1";
            this.jmButton1.Size = new System.Drawing.Size(63, 23);
            this.jmButton1.TabIndex = 2;
            this.jmButton1.Text = "添加";
            this.jmButton1.UseVisualStyleBackColor = true;
            this.jmButton1.Click += new System.EventHandler(this.jmButton1_Click);
            // 
            // jmButton2
            // 
            this.jmButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.jmButton2.Location = new System.Drawing.Point(493, 9);
            this.jmButton2.Name = "jmButton2";
            this.jmButton2.Size = new System.Drawing.Size(60, 23);
            this.jmButton2.TabIndex = 3;
            this.jmButton2.Text = "退出";
            this.jmButton2.UseVisualStyleBackColor = true;
            this.jmButton2.Click += new System.EventHandler(this.jmButton2_Click);
            // 
            // jmDataGridView1
            // 
            this.jmDataGridView1.AllowUserToOrderColumns = true;
            this.jmDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.jmDataGridView1.ColumnHeaderColorBegin = System.Drawing.Color.White;
            this.jmDataGridView1.ColumnHeaderColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.jmDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jmDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.jmDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.jmDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.jmDataGridView1.Name = "jmDataGridView1";
            this.jmDataGridView1.PrimaryRowcolorBegin = System.Drawing.Color.White;
            this.jmDataGridView1.PrimaryRowcolorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            this.jmDataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jmDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.jmDataGridView1.RowTemplate.ContextMenuStrip = this.jmContextMenuStrip1;
            this.jmDataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.jmDataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.jmDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.jmDataGridView1.RowTemplate.Height = 23;
            this.jmDataGridView1.SecondaryLength = 2;
            this.jmDataGridView1.SecondaryRowColorBegin = System.Drawing.Color.White;
            this.jmDataGridView1.SecondaryRowColorEnd = System.Drawing.Color.White;
            this.jmDataGridView1.SelectedRowColor1 = System.Drawing.Color.White;
            this.jmDataGridView1.SelectedRowColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(217)))), ((int)(((byte)(254)))));
            this.jmDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jmDataGridView1.Size = new System.Drawing.Size(562, 437);
            this.jmDataGridView1.SxColumnsIndex = null;
            this.jmDataGridView1.SxColumnsIndexLen = null;
            this.jmDataGridView1.TabIndex = 0;
            this.jmDataGridView1.Zxmlname = null;
            this.jmDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jmDataGridView1_CellClick);
            this.jmDataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.jmDataGridView1_CellValueChanged);
            this.jmDataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.jmDataGridView1_CellEndEdit);
            this.jmDataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.jmDataGridView1_CellFormatting);
            this.jmDataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.jmDataGridView1_CellBeginEdit);
            this.jmDataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.jmDataGridView1_EditingControlShowing);
            // 
            // jmContextMenuStrip1
            // 
            this.jmContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除行ToolStripMenuItem});
            this.jmContextMenuStrip1.Name = "jmContextMenuStrip1";
            this.jmContextMenuStrip1.Size = new System.Drawing.Size(113, 26);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.删除行ToolStripMenuItem.Text = "删除行";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.jmButton4);
            this.panel3.Controls.Add(this.jmButton3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 393);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(188, 44);
            this.panel3.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "条件";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "公式";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "值";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 300;
            // 
            // Frm_CustomQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 496);
            this.MaximizeBox = false;
            this.Name = "Frm_CustomQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义查询";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.jmSplitContainer1.Panel1.ResumeLayout(false);
            this.jmSplitContainer1.Panel2.ResumeLayout(false);
            this.jmSplitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jmDataGridView1)).EndInit();
            this.jmContextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private JMControls.JMSplitContainer jmSplitContainer1;
        private System.Windows.Forms.ListBox listBox1;
        private JMControls.JMButton jmButton2;
        private JMControls.JMButton jmButton1;
        private JMControls.JMTextBox jmTextBox1;
        private JMControls.JMDataGridView jmDataGridView1;
        private System.Windows.Forms.Panel panel2;
        private JMControls.JMButton jmButton4;
        private System.Windows.Forms.Label label1;
        private JMControls.JMButton jmButton3;
        private JMControls.JMContextMenuStrip jmContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column1;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    }
}
