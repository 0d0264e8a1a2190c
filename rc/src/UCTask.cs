using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dal;
using JMControls;
using norneto;

namespace rc
{
    /// <summary>
    /// 日程任务列表(task 表)：按类型 Tktype、完成情况 Wcqk、管理周期 Zq 和自定义查询筛选，每项是一段条件
    /// (如 type='0')。新建/双击修改邮件任务(FrmSendMail)，新任务归入左侧选中的类型和周期。
    /// </summary>
    public class UCTask : UCFather
    {
        private string _tktype = "";
        private string _wcqk = "";
        private string _zq = "";
        private string zdy = "";
        private ToolStrip toolStrip1;
        private ToolStripButton jm_tsbtn_mail;
        private ToolStripButton jm_tsbtn_wc;
        private ToolStripButton jm_tsbtn_cx;
        private ToolStripButton jm_tsbtn_all;
        private JMDataGridView jm_dgv_task;

        /// <summary>列表查询改变后报告每类条件，左侧据此标亮</summary>
        public event DelegatePDA.JumEventHandle TaskQure;

        /// <param name="tranBack">背景透明(嵌在主窗体时)</param>
        public UCTask(bool tranBack)
        {
            InitializeComponent();
            this.BackColor = tranBack ? Color.Transparent : Color.White;
            FillWithQuery();
        }

        public string Tktype
        {
            get { return _tktype; }
            set { _tktype = value; }
        }

        public string Wcqk
        {
            get { return _wcqk; }
            set { _wcqk = value; }
        }

        public string Zq
        {
            get { return _zq; }
            set { _zq = value; }
        }

        public void FillWithQuery()
        {
            string and = "";
            foreach (string s in new string[] { _tktype, _wcqk, _zq, zdy })
            {
                if (s != "") and += " and " + s;
            }
            jm_dgv_task.DataSource = new taskDAL().selectrc(and);
            if (TaskQure != null)
            {
                TaskQure("type", _tktype);
                TaskQure("savestartup", _wcqk);
                TaskQure("DataZDMX_2.name", _zq);
            }
        }

        /// <summary>条件 name='值' 中的值</summary>
        private static string Zhi(string tj)
        {
            return tj == "" ? "" : tj.Substring(tj.IndexOf('\'') + 1).TrimEnd('\'').Replace("''", "'");
        }

        private void jm_tsbtn_mail_Click(object sender, EventArgs e)
        {
            FrmSendMail frm = new FrmSendMail(null);
            frm.okclick += delegate (EmailInformation em)
            {
                new taskDAL().InsertMail(_tktype == "" ? "1" : Zhi(_tktype), Zhi(_zq), em.FangEMail, em.ShouEMail, em.Zhuti, em.Neirong, em.Fujiang);
                RiZhiGuanLi.RiZhi("新增邮件任务");
            };
            using (frm) frm.ShowDialog();
            FillWithQuery();
        }

        private void jm_dgv_task_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)jm_dgv_task.Rows[e.RowIndex].DataBoundItem;
            string taskID = row["taskID"].ToString();
            EmailInformation value = new EmailInformation();
            value.FangEMail = row["fangEMail"].ToString();
            value.ShouEMail = row["shouEMail"].ToString();
            value.Zhuti = row["zhuti"].ToString();
            value.Neirong = row["neirong"].ToString();
            value.Fujiang = row["fujiang"].ToString();
            FrmSendMail frm = new FrmSendMail(value);
            frm.okclick += delegate (EmailInformation em)
            {
                new taskDAL().UpdateMail(taskID, em.FangEMail, em.ShouEMail, em.Zhuti, em.Neirong, em.Fujiang);
                RiZhiGuanLi.RiZhi("修改邮件任务");
            };
            using (frm) frm.ShowDialog();
            FillWithQuery();
        }

        private void jm_tsbtn_wc_Click(object sender, EventArgs e)
        {
            if (jm_dgv_task.CurrentRow == null)
            {
                MessageBox.Show("请选择任务！");
                return;
            }
            new taskDAL().Wancheng(((DataRowView)jm_dgv_task.CurrentRow.DataBoundItem)["taskID"].ToString());
            FillWithQuery();
        }

        private void jm_tsbtn_cx_Click(object sender, EventArgs e)
        {
            Frm_CustomQuery frm = new Frm_CustomQuery("task");
            frm.ReturnQuery += delegate (string where)
            {
                zdy = where == "" ? "" : "(" + where + ")";
                FillWithQuery();
            };
            // Modeless, owned by the task window: while a modal dialog is active Mono ignores the value popup's
            // Close, and the popup never hands its value back. A close by the user hides the window and disposes it
            // once the click that closed it is handled: Mono raises the query list's SelectedIndexChanged again on
            // the mouse-up of the double-click that runs a query.
            frm.FormClosing += (s, a) =>
            {
                if (a.CloseReason != CloseReason.UserClosing) return;
                a.Cancel = true;
                frm.Hide();
                BeginInvoke(new MethodInvoker(frm.Dispose));
            };
            frm.Show(FindForm());
        }

        private void jm_tsbtn_all_Click(object sender, EventArgs e)
        {
            _tktype = _wcqk = _zq = zdy = "";
            FillWithQuery();
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.jm_tsbtn_mail = new ToolStripButton("邮件任务");
            this.jm_tsbtn_wc = new ToolStripButton("完成");
            this.jm_tsbtn_cx = new ToolStripButton("自定义查询");
            this.jm_tsbtn_all = new ToolStripButton("全部");
            this.jm_dgv_task = new JMDataGridView();
            this.jm_tsbtn_mail.Click += new EventHandler(this.jm_tsbtn_mail_Click);
            this.jm_tsbtn_wc.Click += new EventHandler(this.jm_tsbtn_wc_Click);
            this.jm_tsbtn_cx.Click += new EventHandler(this.jm_tsbtn_cx_Click);
            this.jm_tsbtn_all.Click += new EventHandler(this.jm_tsbtn_all_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.jm_tsbtn_mail, this.jm_tsbtn_wc, this.jm_tsbtn_cx, this.jm_tsbtn_all });
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.jm_dgv_task.Dock = DockStyle.Fill;
            this.jm_dgv_task.AutoGenerateColumns = false;
            this.jm_dgv_task.AllowUserToAddRows = false;
            this.jm_dgv_task.ReadOnly = true;
            this.jm_dgv_task.RowHeadersVisible = false;
            this.jm_dgv_task.MultiSelect = false;
            this.jm_dgv_task.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.jm_dgv_task.BackgroundColor = Color.White;
            this.jm_dgv_task.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            string[,] cols = { { "typename", "类型" }, { "wc", "完成" }, { "taskName", "任务名称" }, { "zqname", "管理周期" },
                { "shouEMail", "收件人邮箱" }, { "zhuti", "邮件主题" }, { "foundriqi", "创建日期" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.Name = c.DataPropertyName = cols[i, 0];
                c.HeaderText = cols[i, 1];
                this.jm_dgv_task.Columns.Add(c);
            }
            this.jm_dgv_task.CellDoubleClick += new DataGridViewCellEventHandler(this.jm_dgv_task_CellDoubleClick);
            this.Controls.Add(this.jm_dgv_task);
            this.Controls.Add(this.toolStrip1);
            this.Name = "UCTask";
            this.Size = new Size(640, 480);
        }
    }
}
