using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;
using JMControls;
using norneto;

namespace rj
{
    /// <summary>
    /// 日记类型维护(类型下拉框的"更多…")：新增、修改、删除日记类型；"私人"勾选即 FWSZ='1'。
    /// DiaryID '99' 是"更多…"本身，不在此列出；已有日记使用的类型不能删除。
    /// </summary>
    public class FrmLBXQTQ : Form
    {
        private DataGridView jm_dgv;
        private Label label1;
        private JMTextBox jm_txt_Name;
        private CheckBox jm_ckb_FWSZ;
        private JMButton jm_btn_Add;
        private JMButton jm_btn_Update;
        private JMButton jm_btn_Delete;
        private JMButton jm_btn_Exit;
        private DiaryType diarytype = new DiaryType();

        public FrmLBXQTQ()
        {
            this.jm_dgv = new DataGridView();
            this.jm_dgv.Location = new Point(12, 12);
            this.jm_dgv.Size = new Size(260, 200);
            this.jm_dgv.ReadOnly = true;
            this.jm_dgv.AllowUserToAddRows = false;
            this.jm_dgv.MultiSelect = false;
            this.jm_dgv.RowHeadersVisible = false;
            this.jm_dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.jm_dgv.AutoGenerateColumns = false;
            this.jm_dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "DiaryID", DataPropertyName = "DiaryID", Visible = false });
            this.jm_dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "Diaryname", DataPropertyName = "Diaryname", HeaderText = "日记类型" });
            this.jm_dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "FWSZ", DataPropertyName = "FWSZ", HeaderText = "私人(1 是)" });
            this.jm_dgv.SelectionChanged += new EventHandler(this.jm_dgv_SelectionChanged);
            this.label1 = new Label();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 225);
            this.label1.Text = "类型名称";
            this.jm_txt_Name = new JMTextBox();
            this.jm_txt_Name.Location = new Point(75, 222);
            this.jm_txt_Name.Size = new Size(130, 21);
            this.jm_txt_Name.MaxLength = 50;
            this.jm_ckb_FWSZ = new CheckBox();
            this.jm_ckb_FWSZ.Location = new Point(215, 222);
            this.jm_ckb_FWSZ.Size = new Size(60, 21);
            this.jm_ckb_FWSZ.Text = "私人";
            this.jm_btn_Add = this.NewButton("新增", 12, new EventHandler(this.jm_btn_Add_Click));
            this.jm_btn_Update = this.NewButton("修改", 77, new EventHandler(this.jm_btn_Update_Click));
            this.jm_btn_Delete = this.NewButton("删除", 142, new EventHandler(this.jm_btn_Delete_Click));
            this.jm_btn_Exit = this.NewButton("退出", 207, new EventHandler(this.jm_btn_Exit_Click));
            this.ClientSize = new Size(284, 290);
            this.Controls.AddRange(new Control[] { this.jm_dgv, this.label1, this.jm_txt_Name, this.jm_ckb_FWSZ });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "日记类型维护";
            this.FillType();
        }

        private JMButton NewButton(string text, int x, EventHandler click)
        {
            JMButton button = new JMButton();
            button.Location = new Point(x, 255);
            button.Size = new Size(60, 23);
            button.Text = text;
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        private void FillType()
        {
            this.jm_dgv.DataSource = this.diarytype.DiaryTypeFill("DiaryID,Diaryname,FWSZ", "where DiaryID<>'99' order by DiaryID");
        }

        private void jm_dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (this.jm_dgv.CurrentRow != null)
            {
                this.jm_txt_Name.Text = this.jm_dgv.CurrentRow.Cells["Diaryname"].Value.ToString();
                this.jm_ckb_FWSZ.Checked = this.jm_dgv.CurrentRow.Cells["FWSZ"].Value.ToString() == "1";
            }
        }

        /// <summary>名称不能为空，也不能与其他类型重名(日记按名称找类型)。</summary>
        private bool CheckName(string id)
        {
            string name = this.jm_txt_Name.Text.Trim();
            if (name == "" || name == "更多…")
            {
                MessageBox.Show("请输入类型名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            foreach (DataRow row in ((DataTable) this.jm_dgv.DataSource).Rows)
            {
                if (row["Diaryname"].ToString() == name && row["DiaryID"].ToString() != id)
                {
                    MessageBox.Show("该类型已存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        private void jm_btn_Add_Click(object sender, EventArgs e)
        {
            if (this.CheckName(""))
            {
                this.diarytype.DiaryTypeAdd(this.jm_txt_Name.Text.Trim(), this.jm_ckb_FWSZ.Checked ? "1" : "0");
                RiZhiGuanLi.RiZhi("增加日记类型");
                this.FillType();
            }
        }

        private void jm_btn_Update_Click(object sender, EventArgs e)
        {
            if (this.jm_dgv.CurrentRow == null)
            {
                MessageBox.Show("请选择要修改的类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string id = this.jm_dgv.CurrentRow.Cells["DiaryID"].Value.ToString();
            if (this.CheckName(id))
            {
                this.diarytype.DiaryTypeUpdate(id, this.jm_txt_Name.Text.Trim(), this.jm_ckb_FWSZ.Checked ? "1" : "0");
                RiZhiGuanLi.RiZhi("修改日记类型");
                this.FillType();
            }
        }

        private void jm_btn_Delete_Click(object sender, EventArgs e)
        {
            if (this.jm_dgv.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (DialogResult.Yes == MessageBox.Show("是否删除！", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                if (this.diarytype.DiaryTypeDelete(this.jm_dgv.CurrentRow.Cells["DiaryID"].Value.ToString()) < 1)
                {
                    MessageBox.Show("该类型已有日记，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                RiZhiGuanLi.RiZhi("删除日记类型");
                this.FillType();
            }
        }

        private void jm_btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
