using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;
using JMControls;
using norneto;

namespace wj
{
    /// <summary>
    /// 微记维护：修改一篇微记的心情和内容(不超过140个字)，保存后以 shuaxin("true") 通知列表刷新。
    /// </summary>
    public class FrmWJUpdate : Form
    {
        private string weijiID;
        private int x, y, w, h;
        private Label jm_lb_Date;
        private ComboBox jm_cb_XinQing;
        private TextBox jm_txt_Content;
        private Label jm_lb_ShuLiang;
        private Button jm_btn_Save;
        private Button jm_btn_Cancel;

        public event DelegatePDA.JumpEventHandle shuaxin;

        /// <summary>显示方式：JMShowType 时窗体放在微记列表区(宽 w、高 h)中的 (x, y) 处，列表区居屏幕中</summary>
        public ShowType MType { get; set; }

        /// <param name="id">微记编号</param>
        /// <param name="x">窗体在列表区中的横坐标</param>
        /// <param name="y">窗体在列表区中的纵坐标</param>
        /// <param name="w">列表区的宽</param>
        /// <param name="h">列表区的高</param>
        public FrmWJUpdate(string id, int x, int y, int w, int h)
        {
            this.weijiID = id;
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
            InitializeComponent();
            this.Text = "微记维护(" + id + ")";
            this.jm_cb_XinQing.DisplayMember = "xinqingname";
            this.jm_cb_XinQing.ValueMember = "xinqingID";
            this.jm_cb_XinQing.DataSource = new XinQing().XinQingFill("*", "order by xinqingID");
            DataTable dt = new TableDAL().Fill("select * from WeiJi where WeiJiID=@p0", id);
            if (dt != null && dt.Rows.Count > 0)
            {
                this.jm_lb_Date.Text = "日期：" + dt.Rows[0]["WeiJiDate"];
                this.jm_cb_XinQing.SelectedValue = dt.Rows[0]["XinQing"].ToString();
                this.jm_txt_Content.Text = dt.Rows[0]["WeiJiContent"].ToString();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (MType == ShowType.JMShowType)
            {
                Rectangle wa = Screen.PrimaryScreen.WorkingArea;
                this.Location = new Point(wa.X + (wa.Width - w) / 2 + x, wa.Y + (wa.Height - h) / 2 + y);
            }
            base.OnLoad(e);
        }

        private void jm_txt_Content_TextChanged(object sender, EventArgs e)
        {
            jm_lb_ShuLiang.Text = "还能录入(" + (jm_txt_Content.MaxLength - jm_txt_Content.Text.Length).ToString() + ")个字";
        }

        private void jm_btn_Save_Click(object sender, EventArgs e)
        {
            if (jm_txt_Content.Text.Trim() == "")
            {
                MessageBox.Show("请录入微记内容！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (new TableDAL().Exec("update WeiJi set XinQing=@p0,WeiJiContent=@p1 where WeiJiID=@p2",
                (jm_cb_XinQing.SelectedValue ?? "").ToString(), jm_txt_Content.Text.Trim(), weijiID) > 0)
            {
                RiZhiGuanLi.RiZhi("修改微记");
                if (shuaxin != null)
                {
                    shuaxin("true");
                }
                this.Close();
            }
        }

        private void jm_btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.jm_lb_Date = new Label();
            this.jm_cb_XinQing = new ComboBox();
            this.jm_txt_Content = new TextBox();
            this.jm_lb_ShuLiang = new Label();
            this.jm_btn_Save = new Button();
            this.jm_btn_Cancel = new Button();
            this.jm_lb_Date.AutoSize = true;
            this.jm_lb_Date.Location = new Point(12, 14);
            this.jm_cb_XinQing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.jm_cb_XinQing.Location = new Point(460, 10);
            this.jm_cb_XinQing.Size = new Size(120, 20);
            this.jm_txt_Content.Location = new Point(12, 36);
            this.jm_txt_Content.MaxLength = 140;
            this.jm_txt_Content.Multiline = true;
            this.jm_txt_Content.Size = new Size(568, 100);
            this.jm_txt_Content.TextChanged += new EventHandler(this.jm_txt_Content_TextChanged);
            this.jm_lb_ShuLiang.AutoSize = true;
            this.jm_lb_ShuLiang.Location = new Point(12, 150);
            this.jm_lb_ShuLiang.Text = "还能录入(140)个字";
            this.jm_btn_Save.Location = new Point(414, 144);
            this.jm_btn_Save.Size = new Size(80, 27);
            this.jm_btn_Save.Text = "保存&s";
            this.jm_btn_Save.Click += new EventHandler(this.jm_btn_Save_Click);
            this.jm_btn_Cancel.Location = new Point(500, 144);
            this.jm_btn_Cancel.Size = new Size(80, 27);
            this.jm_btn_Cancel.Text = "取消&n";
            this.jm_btn_Cancel.Click += new EventHandler(this.jm_btn_Cancel_Click);
            this.ClientSize = new Size(594, 183);
            this.Controls.AddRange(new Control[] { this.jm_lb_Date, this.jm_cb_XinQing, this.jm_txt_Content, this.jm_lb_ShuLiang, this.jm_btn_Save, this.jm_btn_Cancel });
            this.BackColor = Color.AliceBlue;
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.Manual;
        }
    }
}
