/*
 * Collects a sender account, recipient, subject, body and attachment path, then hands them as an
 * EmailInformation to whatever is subscribed to okclick and closes; the form itself sends nothing.
 * The constructor binds sender accounts from MailDAL and greetings from DataZDMX, then prefills
 * the fields from an optional record. Choosing a greeting replaces the body, and choosing a sender
 * whose stored password is empty opens FrmMailPwd. The recipient and attachment boxes drop every
 * typed key except Backspace, which clears them, so they are filled through the contact picker and
 * the file dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using norneto;
using dal;

namespace rc
{
    public partial class FrmSendMail : FormFather
    {
        /// <summary>
        /// value may be null, giving an empty form. Both combo boxes are bound before prefilling so
        /// that SelectedValue can match a row, and the greeting handler is attached last so that
        /// neither binding nor prefill overwrites the body.
        /// </summary>
        public FrmSendMail(EmailInformation value)
        {
            _isSaveData = true;
            InitializeComponent();
            Fill_Email();
            Fill_Why();
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (value != null)
            {
                // ValueMember is mailID, so FangEMail must hold an account id, which is also what
                // btnSend_Click writes back.
                jm_cbox_FEmail.SelectedValue = value.FangEMail;
                txtSEmail.Text = value.ShouEMail;
                txtETitle.Text = value.Zhuti;
                txtEContent.Text = value.Neirong;
                jmTextBoxfujian.Text = value.Fujiang;
            }
            jm_cbox_wenhou.SelectedIndexChanged += new EventHandler(jm_cbox_wenhou_SelectedIndexChanged);
        }
        #region 委托
        public delegate void ClikeEventHandle(EmailInformation _value);
        //s声明事件
        public event ClikeEventHandle okclick
        {
            add { h += value; }
            remove { h -= value; }
        }
        /// <summary>
        /// Backing delegate for okclick; btnSend_Click invokes it directly with the finished
        /// record.
        /// </summary>
        private ClikeEventHandle h;
        #endregion
        /// <summary>
        /// Overwrites the whole body with the greeting's display text, discarding anything typed.
        /// </summary>
        private void jm_cbox_wenhou_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtEContent.Text = jm_cbox_wenhou.Text;
        }
        void Fill_Email()
        {
            #region 发件人填充
            dal.MailDAL myMa = new MailDAL();
            norneto.VIPgongneng vip = new norneto.VIPgongneng();
            // Only the Email column goes through JieMiTransform before binding; mailID stays as
            // stored and becomes the value.
            jm_cbox_FEmail.DataSource = vip.JieMiTransform(myMa.FillZD("mailID,Email",""), "Email", "", "", "", "");
            jm_cbox_FEmail.DisplayMember = "Email";
            jm_cbox_FEmail.ValueMember = "mailID";
            // Leaving nothing selected makes the sender check in btnSend_Click fail until a choice
            // is made.
            jm_cbox_FEmail.SelectedIndex = -1;
            #endregion
        }
        void Fill_Why()
        {
            #region 日程原因
            dal.DataZDMX myMX = new DataZDMX();
            jm_cbox_wenhou.DataSource = myMX.FillZD("问候语", "", false);
            jm_cbox_wenhou.DisplayMember = "name";
            jm_cbox_wenhou.ValueMember = "mxID";
            jm_cbox_wenhou.SelectedIndex = -1;
            #endregion 日程原因
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in a fixed order: sender, stored password, SMTP server, recipient, subject,
        /// body. The first failure shows a warning and returns without raising okclick.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (jm_cbox_FEmail.SelectedValue == null)
            {
                MessageBox.Show("发件人邮箱不能为空！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            MailDAL mailD = new MailDAL();
            // Single quotes in the id are doubled because it is concatenated into the where
            // clause.
            DataTable dt = mailD.SelectEmail("where mailID='" + jm_cbox_FEmail.SelectedValue.ToString().Replace("'", "''") + "'");
            if (dt.Rows[0]["MailPwd"].ToString().Trim() == "")
            {
                MessageBox.Show("请先设置发件人邮箱密码！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            if (dt.Rows[0]["duankou.smtp"].ToString().Trim() == "")
            {
                MessageBox.Show("请先设置发件服务器(SMTP)！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtSEmail.Text == "")
            {
                MessageBox.Show("收件人邮箱不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtETitle.Text == "")
            {
                MessageBox.Show("主题不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtEContent.Text == "")
            {
                MessageBox.Show("内容不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            EmailInformation em = new EmailInformation();
            em.FangEMail = jm_cbox_FEmail.SelectedValue.ToString();
            em.ShouEMail = txtSEmail.Text;
            em.Zhuti = txtETitle.Text;
            em.Neirong = txtEContent.Text;
            em.Fujiang = jmTextBoxfujian.Text;

            // Subscribers receive the record before the form closes.
            h(em);
            this.Close();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Without the "人脉管理" right the picker never opens.
            if (!CheckQX.GetQX("人脉管理"))
            {
                MessageBox.Show("您没有权限!");
                return;
            }
            // Lists only contacts with a non-empty EmailOne and shanchu of '0'.
            string sql = "select linkmanName+ming as 好友姓名,EmailOne as 好友邮箱 from linkman where EmailOne<>'' and shanchu='0'";
            object[] obj = { "", false };
            KnowledgePicker ftq = new KnowledgePicker(sql, "好友姓名：", "linkmanName+ming", "linkmanID", "提取好友", "", "rm.Frm_lianxirenadd", "rm.dll", obj);
            ftq.ClickGD += new KnowledgePicker.HandelGD(ftq_ClickGD);
            ftq.ShowDialog();
        }
        /// <summary>
        /// Whatever the picker passes as name becomes the recipient text.
        /// </summary>
        private void ftq_ClickGD(string sender, string name, string id)
        {
            txtSEmail.Text = name;
        }

        /// <summary>
        /// Only the chosen file's full path is kept, as text in the attachment box.
        /// </summary>
        private void jmButton1_Click(object sender, EventArgs e)
        {
            ofd.Filter = "(所有文件)|*.*";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                jmTextBoxfujian.Text = ofd.FileName.ToString();
            }
        }

        private void jmTextBoxfujian_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is Backspace: it clears the text and Tag at once instead of deleting one
            // character.
            if (e.KeyChar == (char)8)
            {
                jmTextBoxfujian.Text = "";
                jmTextBoxfujian.Tag = null;
            }
            else
            {
                // Marking every other key as handled discards it.
                e.Handled = true;
            }
        }

        private void txtSEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8)
            {
                txtSEmail.Text = "";
                txtSEmail.Tag = null;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// For a non-blank selection, an empty or missing MailPwd for that mailID opens FrmMailPwd
        /// modally with the displayed address, "日程" and the id.
        /// </summary>
        private void jm_cbox_FEmail_DropDownClosed(object sender, EventArgs e)
        {
            if (jm_cbox_FEmail.Text.Trim() != "")
            {
                MailDAL mailD = new MailDAL();
                string MailPwd = mailD.SelectEmail("MailPwd", "where mailID='" + jm_cbox_FEmail.SelectedValue.ToString().Replace("'", "''") + "'");
                if (string.IsNullOrEmpty(MailPwd))
                {
                    FrmMailPwd frm = new FrmMailPwd(jm_cbox_FEmail.Text.Trim(), "日程", jm_cbox_FEmail.SelectedValue.ToString());
                    frm.ShowDialog();
                }
            }
        }
    }
}
