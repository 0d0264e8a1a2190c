using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneto;
using dal;

namespace rm
{
    /// <summary>
    /// 人脉属性：好友(linkmanID)所在的人脉圈及其关系；可改关系或移出人脉圈。
    /// </summary>
    public class Frm_renmaishuxing : FormFather
    {
        private string linkmanID;
        private DataGridView jm_dgv = new DataGridView();
        private ComboBox jm_cb_gx = new ComboBox();

        public Frm_renmaishuxing(string linkmanID, string rmid)
        {
            this.linkmanID = linkmanID;
            this.Text = "人脉属性";
            this.ZIsdrawText = true;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 330);
            this.panel1.Size = new Size(416, 268);
            jm_dgv.SetBounds(5, 5, 406, 220);
            jm_dgv.ReadOnly = true;
            jm_dgv.AllowUserToAddRows = false;
            jm_dgv.RowHeadersVisible = false;
            jm_dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            jm_dgv.MultiSelect = false;
            jm_dgv.Columns.Add("id", "id");
            jm_dgv.Columns.Add("lname", "人脉圈");
            jm_dgv.Columns.Add("gxname", "关系");
            jm_dgv.Columns["id"].Visible = false;
            jm_dgv.Columns["lname"].Width = 200;
            jm_cb_gx.DropDownStyle = ComboBoxStyle.DropDownList;
            jm_cb_gx.DisplayMember = "name";
            jm_cb_gx.ValueMember = "mxID";
            jm_cb_gx.DataSource = new DataZDMX().FillZD("人脉圏关系", "", true);
            jm_cb_gx.SetBounds(5, 235, 120, 21);
            Button jm_btn_m = new Button();
            jm_btn_m.Name = "jm_btn_m";
            jm_btn_m.Text = "修改关系";
            jm_btn_m.SetBounds(135, 233, 80, 25);
            jm_btn_m.Click += new EventHandler(jm_btn_m_Click);
            Button jm_btn_d = new Button();
            jm_btn_d.Name = "jm_btn_d";
            jm_btn_d.Text = "移出人脉圈";
            jm_btn_d.SetBounds(225, 233, 90, 25);
            jm_btn_d.Click += new EventHandler(jm_btn_d_Click);
            Button jm_btn_e = new Button();
            jm_btn_e.Text = "关闭";
            jm_btn_e.SetBounds(325, 233, 80, 25);
            jm_btn_e.Click += delegate { this.Close(); };
            this.panel1.Controls.AddRange(new Control[] { jm_dgv, jm_cb_gx, jm_btn_m, jm_btn_d, jm_btn_e });
            FillDGV();
        }

        private void FillDGV()
        {
            jm_dgv.Rows.Clear();
            foreach (DataRow dr in new RenMaiBianJi().chengyuan(linkmanID).Rows)
            {
                jm_dgv.Rows.Add(dr["id"].ToString(), dr["lname"].ToString(), dr["gxname"].ToString());
            }
        }

        private void jm_btn_m_Click(object sender, EventArgs e)
        {
            if (jm_dgv.SelectedRows.Count == 0 || jm_cb_gx.SelectedValue == null)
            {
                MessageBox.Show("请选择人脉圈和关系！");
                return;
            }
            new RenMaiBianJi().updategx(jm_dgv.SelectedRows[0].Cells["id"].Value.ToString(), jm_cb_gx.SelectedValue.ToString());
            FillDGV();
        }

        private void jm_btn_d_Click(object sender, EventArgs e)
        {
            if (jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择人脉圈！");
                return;
            }
            if (MessageBox.Show("是否移出该人脉圈？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new RenMaiBianJi().deletermq(jm_dgv.SelectedRows[0].Cells["id"].Value.ToString());
                FillDGV();
            }
        }
    }
}
