using System;
using System.Drawing;
using System.Windows.Forms;
using norneto;

namespace rm
{
    /// <summary>
    /// 好友表格的右键菜单：按所选项检索(jm_btn_select，送出检索列 tiaojian 和内容 neirong)，
    /// 以及添加成员、创建人脉圈、人脉属性(tlsp_tianjiachengyuan、tlsp_renmaiquan、tlsp_renmaishuxing)。
    /// 检索项的列用逗号分开，guanxi/zhongyaoxing 按字典名称检索。
    /// </summary>
    public class RightKey_lianxiren : FrmMenue
    {
        public delegate void ClikeEventHandel(string labname, string tiaojian, string neirong);
        public event ClikeEventHandel MenueClike;
        private ListBox jm_lb_tiaojian = new ListBox();
        private TextBox jm_txt_neirong = new TextBox();
        private string[] fields;

        public RightKey_lianxiren()
            : this(new string[] { "姓名", "邮箱", "QQ", "MSN", "住宅电话", "办公电话", "手机", "单位", "友好度", "重要度" },
                new string[] { "(linkmanName+ming),nicheng", "EmailOne,EmailTwo", "QQOne,QQTwo", "MSNOne,MSNTwo", "homephone", "workph1,officeph2", "shoujiOne,shoujiTwo", "unitsOne,unitsTwo", "guanxi", "zhongyaoxing" },
                new string[] { "tlsp_tianjiachengyuan", "tlsp_renmaiquan", "tlsp_renmaishuxing" }, new string[] { "添加成员", "创建人脉圈", "人脉属性" })
        {
        }

        protected RightKey_lianxiren(string[] texts, string[] fields, string[] names, string[] captions)
        {
            this.fields = fields;
            jm_lb_tiaojian.Items.AddRange(texts);
            jm_lb_tiaojian.SelectedIndex = 0;
            jm_lb_tiaojian.SetBounds(6, 6, 120, 76);
            jm_txt_neirong.SetBounds(6, 86, 120, 21);
            Button jm_btn_select = new Button();
            jm_btn_select.Name = "jm_btn_select";
            jm_btn_select.Text = "检索";
            jm_btn_select.SetBounds(6, 110, 120, 23);
            jm_btn_select.Click += new EventHandler(jm_btn_Click);
            this.Controls.AddRange(new Control[] { jm_lb_tiaojian, jm_txt_neirong, jm_btn_select });
            for (int i = 0; i < names.Length; i++)
            {
                Button b = new Button();
                b.Name = names[i];
                b.Text = captions[i];
                b.FlatStyle = FlatStyle.Flat;
                b.ForeColor = Color.FromArgb(0, 78, 152);
                b.SetBounds(6, 140 + 26 * i, 120, 23);
                b.Click += new EventHandler(jm_btn_Click);
                this.Controls.Add(b);
            }
            this.ClientSize = new Size(132, 144 + 26 * names.Length);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
        }

        private void jm_btn_Click(object sender, EventArgs e)
        {
            string name = ((Button)sender).Name;
            string tiaojian = fields[jm_lb_tiaojian.SelectedIndex];
            string neirong = jm_txt_neirong.Text.Trim();
            this.Close();
            if (MenueClike != null)
                MenueClike(name, tiaojian, neirong);
        }
    }
}
