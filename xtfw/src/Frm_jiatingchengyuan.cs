using System;
using System.Windows.Forms;
using dal;

namespace xtfw
{
    /// <summary>
    /// 新增家庭成员(Users 表 pdadmin='0' 的行)；由 KnowledgePicker 从 xtfw.dll 按类名打开
    /// </summary>
    public class Frm_jiatingchengyuan : norneto.FormFather
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private JMControls.JMTextBox jm_txt_zsname;
        private JMControls.JMComboBox jm_combox_xingbie;
        private JMControls.JMTextBox jm_txt_age;
        private System.Windows.Forms.DateTimePicker jm_dtp_shengri;
        private JMControls.JMTextBox jm_txt_guanxi;
        private JMControls.JMButton jm_btn_z;
        private JMControls.JMButton jm_btn_e;

        public Frm_jiatingchengyuan()
        {
            _isSaveData = true;
            InitializeComponent();
            jm_combox_xingbie.SelectedIndex = 0;
        }

        private void jm_btn_z_Click(object sender, EventArgs e)
        {
            string name = jm_txt_zsname.Text.Trim();
            string age = jm_txt_age.Text.Trim();
            int n;
            if (name == "")
            {
                MessageBox.Show("姓名不能为空！");
                return;
            }
            if (age != "" && (!int.TryParse(age, out n) || n < 0))
            {
                MessageBox.Show("请录入正确的年龄！");
                return;
            }
            User user = new User();
            user.insertus(user.autoid(), name, jm_combox_xingbie.Text, age, jm_dtp_shengri.Value.ToString("yyyy-MM-dd"), jm_txt_guanxi.Text.Trim(), "");
            this.DialogResult = DialogResult.OK;
        }

        private void jm_btn_e_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.jm_txt_zsname = new JMControls.JMTextBox();
            this.jm_combox_xingbie = new JMControls.JMComboBox();
            this.jm_txt_age = new JMControls.JMTextBox();
            this.jm_dtp_shengri = new System.Windows.Forms.DateTimePicker();
            this.jm_txt_guanxi = new JMControls.JMTextBox();
            this.jm_btn_z = new JMControls.JMButton();
            this.jm_btn_e = new JMControls.JMButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.label4, this.label5,
                this.jm_txt_zsname, this.jm_combox_xingbie, this.jm_txt_age, this.jm_dtp_shengri, this.jm_txt_guanxi, this.jm_btn_z, this.jm_btn_e });
            this.panel1.Size = new System.Drawing.Size(344, 255);
            string[] texts = { "姓  名", "性  别", "年  龄", "生  日", "关  系" };
            System.Windows.Forms.Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5 };
            System.Windows.Forms.Control[] boxes = { this.jm_txt_zsname, this.jm_combox_xingbie, this.jm_txt_age, this.jm_dtp_shengri, this.jm_txt_guanxi };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(47, 24 + i * 36);
                labels[i].Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(100, 20 + i * 36);
                boxes[i].Size = new System.Drawing.Size(200, 21);
                boxes[i].TabIndex = i;
            }
            this.jm_txt_zsname.Name = "jm_txt_zsname";
            this.jm_txt_zsname.MaxLength = 20;
            this.jm_combox_xingbie.Name = "jm_combox_xingbie";
            this.jm_combox_xingbie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_combox_xingbie.Items.AddRange(new object[] { "男", "女" });
            this.jm_txt_age.Name = "jm_txt_age";
            this.jm_txt_age.MaxLength = 3;
            this.jm_dtp_shengri.Name = "jm_dtp_shengri";
            this.jm_dtp_shengri.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.jm_dtp_shengri.CustomFormat = "yyyy-MM-dd";
            this.jm_txt_guanxi.Name = "jm_txt_guanxi";
            this.jm_txt_guanxi.MaxLength = 20;
            this.jm_btn_z.Location = new System.Drawing.Point(65, 204);
            this.jm_btn_z.Name = "jm_btn_z";
            this.jm_btn_z.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_z.TabIndex = 5;
            this.jm_btn_z.Text = "保存";
            this.jm_btn_z.Click += new System.EventHandler(this.jm_btn_z_Click);
            this.jm_btn_e.Location = new System.Drawing.Point(204, 204);
            this.jm_btn_e.Name = "jm_btn_e";
            this.jm_btn_e.Size = new System.Drawing.Size(75, 23);
            this.jm_btn_e.TabIndex = 6;
            this.jm_btn_e.Text = "退出";
            this.jm_btn_e.Click += new System.EventHandler(this.jm_btn_e_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 316);
            this.MaximizeBox = false;
            this.Name = "Frm_jiatingchengyuan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增家庭成员";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
