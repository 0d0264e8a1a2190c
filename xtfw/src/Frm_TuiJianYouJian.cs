/*
 * A form for composing and sending an invitation email to a contact, with a separate notice about
 * the referral. Load fills the sender combo from MailDAL rows passed through JieMiTransform.
 * Picking a contact in KnowledgePicker sets the recipient box and the shouname field, and typing a
 * sender name sets the faname field. Either change regenerates the title and body through
 * EmailZhengWen. Send first runs bitianpanduan, then starts a worker thread whose FaEmail sends
 * the notice through youjianfankui and then the invitation through SendEmail.SendTEmail, closing
 * the form on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using norneto;
using dal;
using JMControls;

namespace xtfw
{
    public class Frm_TuiJianYouJian : FormFather
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnUP;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Used only by btnUP_Click; its chosen FileName becomes an attachment entry.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog oFDialogSFile;
        private System.Windows.Forms.Label label2;
        private JMControls.JMButton btnExit;
        private JMControls.JMButton btnSend;
        /// <summary>
        /// Read-only in the designer, so its text comes only from ftq_ClickGD and holds a single
        /// address.
        /// </summary>
        private JMControls.JMTextBox txtSEmail;
        private JMControls.JMTextBox txtEContent;
        private JMControls.JMTextBox txtETitle;
        /// <summary>
        /// Bound to the mailbox table; SelectedValue is the row's mailID, which bitianpanduan and
        /// FaEmail use to re-read that row.
        /// </summary>
        private JMControls.JMComboBox jm_cbox_FEmail;
        /// <summary>
        /// Its items are full attachment paths. FaEmail joins them, and btnDel removes whichever
        /// entry is currently shown.
        /// </summary>
        private JMControls.JMComboBox cboxAccessories;
        /// <summary>
        /// Its TextChanged handler copies the text into faname and rebuilds the title and body.
        /// </summary>
        private JMControls.JMTextBox jm_txt_fjrname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1, ZHelpPaht and the ZIsdraw settings are not declared here, so they come from
        /// FormFather. Controls are added to groupBox1, and groupBox1 to panel1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TuiJianYouJian));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.jm_txt_fjrname = new JMControls.JMTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.jm_cbox_FEmail = new JMControls.JMComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.btnExit = new JMControls.JMButton();
            this.btnSend = new JMControls.JMButton();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnUP = new System.Windows.Forms.Button();
            this.cboxAccessories = new JMControls.JMComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEContent = new JMControls.JMTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtETitle = new JMControls.JMTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSEmail = new JMControls.JMTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.oFDialogSFile = new System.Windows.Forms.OpenFileDialog();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(3, 31);
            this.panel1.Size = new System.Drawing.Size(794, 596);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.jm_txt_fjrname);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.jm_cbox_FEmail);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnUP);
            this.groupBox1.Controls.Add(this.cboxAccessories);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtEContent);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtETitle);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtSEmail);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(10, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(775, 541);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // jm_txt_fjrname
            // 
            this.jm_txt_fjrname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_fjrname.Location = new System.Drawing.Point(113, 62);
            this.jm_txt_fjrname.MaxLen = 100;
            this.jm_txt_fjrname.MaxLength = 100;
            this.jm_txt_fjrname.Name = "jm_txt_fjrname";
            this.jm_txt_fjrname.Size = new System.Drawing.Size(620, 21);
            this.jm_txt_fjrname.TabIndex = 1;
            this.jm_txt_fjrname.ZFormat = "yyyy-MM-dd";
            this.jm_txt_fjrname.TextChanged += new System.EventHandler(this.jm_txt_fjrname_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "发件人姓名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(100, 543);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(329, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "提示：附件容量过大可能会导致邮件发送失败，请慎重使用！";
            // 
            // jm_cbox_FEmail
            // 
            this.jm_cbox_FEmail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_FEmail.FormattingEnabled = true;
            this.jm_cbox_FEmail.Location = new System.Drawing.Point(113, 30);
            this.jm_cbox_FEmail.Name = "jm_cbox_FEmail";
            this.jm_cbox_FEmail.Size = new System.Drawing.Size(620, 20);
            this.jm_cbox_FEmail.TabIndex = 0;
            this.jm_cbox_FEmail.SelectedIndexChanged += new System.EventHandler(this.jm_cbox_FEmail_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.Location = new System.Drawing.Point(713, 96);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(21, 23);
            this.button4.TabIndex = 3;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExit.BackgroundImage")));
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(663, 501);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 26);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "退出&z";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSend
            // 
            this.btnSend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSend.BackgroundImage")));
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.Location = new System.Drawing.Point(582, 501);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(70, 26);
            this.btnSend.TabIndex = 9;
            this.btnSend.Text = "发送";
            this.btnSend.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnDel
            // 
            this.btnDel.Image = xtfw.Properties.Resources.shanchu;
            this.btnDel.Location = new System.Drawing.Point(531, 501);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(26, 23);
            this.btnDel.TabIndex = 8;
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUP
            // 
            this.btnUP.Image = xtfw.Properties.Resources.zengjia;
            this.btnUP.Location = new System.Drawing.Point(504, 501);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(26, 23);
            this.btnUP.TabIndex = 7;
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // cboxAccessories
            // 
            this.cboxAccessories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxAccessories.FormattingEnabled = true;
            this.cboxAccessories.Location = new System.Drawing.Point(113, 502);
            this.cboxAccessories.Name = "cboxAccessories";
            this.cboxAccessories.Size = new System.Drawing.Size(388, 20);
            this.cboxAccessories.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(41, 506);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 16;
            this.label11.Text = "添加附件";
            // 
            // txtEContent
            // 
            this.txtEContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEContent.Font = new System.Drawing.Font("宋体", 11F);
            this.txtEContent.Location = new System.Drawing.Point(113, 166);
            this.txtEContent.MaxLen = 30000;
            this.txtEContent.MaxLength = 30000;
            this.txtEContent.Multiline = true;
            this.txtEContent.Name = "txtEContent";
            this.txtEContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEContent.Size = new System.Drawing.Size(620, 321);
            this.txtEContent.TabIndex = 5;
            this.txtEContent.ZEmptyTextTip = "";
            this.txtEContent.ZFormat = "yyyy-MM-dd";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(41, 166);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 15;
            this.label10.Text = "内容";
            // 
            // txtETitle
            // 
            this.txtETitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETitle.Location = new System.Drawing.Point(113, 131);
            this.txtETitle.MaxLen = 50;
            this.txtETitle.MaxLength = 50;
            this.txtETitle.Name = "txtETitle";
            this.txtETitle.Size = new System.Drawing.Size(620, 21);
            this.txtETitle.TabIndex = 4;
            this.txtETitle.ZFormat = "yyyy-MM-dd";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(41, 135);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "标题";
            // 
            // txtSEmail
            // 
            this.txtSEmail.BackColor = System.Drawing.Color.White;
            this.txtSEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSEmail.Location = new System.Drawing.Point(113, 97);
            this.txtSEmail.MaxLen = 30000;
            this.txtSEmail.MaxLength = 30000;
            this.txtSEmail.Name = "txtSEmail";
            this.txtSEmail.ReadOnly = true;
            this.txtSEmail.Size = new System.Drawing.Size(598, 21);
            this.txtSEmail.TabIndex = 2;
            this.txtSEmail.ZEmptyTextTip = "--请选择--";
            this.txtSEmail.ZFormat = "yyyy-MM-dd";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(41, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "收件人邮箱";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(41, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "发件人邮箱";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(755, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "邮件将邀请您的好友也来体验本软件；为感谢您的贡献和支持，我们会保留推荐人/次，待日后可换取积分或兑换券，届时软件会自动通知您。";
            // 
            // Frm_TuiJianYouJian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 658);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Frm_TuiJianYouJian";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发送推荐邮件";
            this.ZHelpPaht = "doc.htm#_Toc304367391";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.Frm_TuiJianYouJian_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_TuiJianYouJian_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Nothing here assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 窗体变量
        /// <summary>
        /// Sender display name typed by the user. YJNeiRongFill reads it; it is not the address
        /// used for sending.
        /// </summary>
        private string faname = "";
        /// <summary>
        /// Friend's full name, set by ftq_ClickGD. Until a contact is picked it is "", and both the
        /// body and the notice use that.
        /// </summary>
        private string shouname = "";
        /// <summary>
        /// The thread running the current send. It is null before the first send and is replaced
        /// only when it is no longer alive.
        /// </summary>
        private Thread trd = null;
        public Frm_TuiJianYouJian()
        {
            base._isSaveData = true;
            //窗体初始化
            InitializeComponent();
            // This lets FaEmail, running on the worker thread, read the text boxes directly; it
            // closes the form through Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        #endregion 

        //窗体Load事件,加载所用数据
        private void Frm_TuiJianYouJian_Load(object sender, EventArgs e)
        {
            // The combo must be bound before an index can be chosen.
            FaJianEmail();
            // With no configured mailbox the box stays empty, and sending asks for one.
            if (jm_cbox_FEmail.Items.Count > 0)
            {
                jm_cbox_FEmail.SelectedIndex = 0;
            }
        }

        #region 窗体自定义方法,加载发件箱邮箱
        private void FaJianEmail()
        {
            MailDAL smd = new MailDAL();
            // The empty filter is passed as is; only the Email column goes through JieMiTransform
            // here, because the list only displays it.
            DataTable dt = new VIPgongneng().JieMiTransform(smd.SelectEmail(""), "Email", "", "", "", "");
            jm_cbox_FEmail.DataSource = dt;
            jm_cbox_FEmail.DisplayMember = "Email";
            // DataSource is set before DisplayMember and ValueMember, so the binding already
            // exists when those columns are named.
            jm_cbox_FEmail.ValueMember = "mailID";
            // FaJianEmail clears the selection here; Load then picks the first row.
            jm_cbox_FEmail.SelectedIndex = -1;
        }
        #endregion 

        #region 点击取消按钮事件
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 点击发送按钮事件
        private void btnSend_Click(object sender, EventArgs e)
        {
            // An empty string from bitianpanduan means every check passed.
            string a = bitianpanduan();
            if (a != "")
            {
                MessageBox.Show(a);
            }
            else if (trd == null || !trd.IsAlive)
            {
                #region 发送邮件
                // The send runs on its own thread so SMTP delays do not block the window; the
                // result boxes are shown from that thread. A click while a send runs does nothing.
                trd = new Thread(new ThreadStart(FaEmail));
                trd.Start();
                return;
                #endregion 
            }

        }
        #endregion
        private void FaEmail()
        {
            // This runs on the worker thread. The form closes only when the send returned "成功"; on
            // failure it stays open so the user can retry. The close runs on the form's own thread,
            // unless the user has closed the form meanwhile.
            if (FaEmail(txtSEmail.Text.Trim()) == "成功" && !this.IsDisposed)
            {
                this.Invoke(new MethodInvoker(this.Close));
            }
            trd.Abort();
        }

        #region 发送邮件方法
        /// <summary>
        /// Returns "成功" or "失败" and shows the result box itself from the worker thread. It expects
        /// bitianpanduan to have passed, so SelectedValue is set and the mailbox row exists at
        /// Rows[0].
        /// </summary>
        private string FaEmail(string shoujianren)
        {
            MailDAL smd = new MailDAL();
            // The mailbox row is re-read by mailID on every send. Email, MailName and MailPwd are
            // passed through JieMiTransform; the server columns are read as stored.
            DataTable dt2 = new VIPgongneng().JieMiTransform(smd.SelectEmail("where mailID='" + jm_cbox_FEmail.SelectedValue.ToString().Replace("'", "''") + "'"), "Email", "MailName", "MailPwd", "", "");
            // The local faname holds the sender address and hides the field of the same name,
            // which holds the sender's display name typed by the user.
            string faname = dt2.Rows[0]["Email"].ToString();
            string shoujianren1 = shoujianren;
            string biaoti = txtETitle.Text;
            string neirong = txtEContent.Text;
            // The SMTP host comes from the "duankou.smtp" column and the port from "server", the
            // same column names bitianpanduan checks.
            string fuwuqi = dt2.Rows[0]["duankou.smtp"].ToString();
            // The "server" column should hold integer text. Any other value leaves port 0, which
            // the send below refuses, so it ends with the failure message.
            int port;
            int.TryParse(dt2.Rows[0]["server"].ToString(), out port);
            string mingzi = dt2.Rows[0]["MailName"].ToString();
            string pwd = dt2.Rows[0]["MailPwd"].ToString();
            string FuJian = "";
            // Attachment paths are joined with a trailing comma: two files give "a.txt,b.txt,",
            // and none gives "".
            for (int i = 0; i < cboxAccessories.Items.Count; i++)
            {
                FuJian = FuJian + cboxAccessories.Items[i].ToString() + ",";
            }
            try
            {
                // The referral notice goes out before the invitation, so its text is fixed before
                // the invitation's outcome is known. Any failure of the notice is ignored and
                // never stops the invitation.
                youjianfankui("用户名：" + dt2.Rows[0]["zsname"].ToString() + "  邮箱：" + dt2.Rows[0]["Email"].ToString().Trim() + "  日期：" + DateTime.Now.ToString("yyyy-MM-dd") + "  好友：" + shouname + "  好友邮箱：" + shoujianren + "  成功 ！");
            }
            catch
            {
               
            }
           
            try
            {
                // The sender address is the local faname from the row; the typed display name
                // reaches the message only through the title and body.
                SendEmail.SendTEmail(faname, shoujianren1, biaoti, neirong, fuwuqi, port, mingzi, pwd, FuJian);
                MessageBox.Show(txtSEmail.Text.Trim() + "邮件发送成功！");
                return "成功";
            }
            catch

            {
                MessageBox.Show(txtSEmail.Text.Trim() + "发送失败，请检查网络是否畅通或收发邮箱设置及密码正确性！");
                return "失败";
            }
        }
        #endregion 

        #region 发送邮件必填判断方法
        /// <summary>
        /// The checks run in a fixed order and return the first failing message; an empty string
        /// means every check passed.
        /// </summary>
        private string bitianpanduan()
        {
            string panduan = "";
            if (jm_cbox_FEmail.Text == "")
            {
                panduan = "发件人邮箱必填！";
                return panduan;
            }
            else
                if (jm_txt_fjrname.Text.Trim() == "")
                {
                    panduan = "发件人姓名必填！";
                    return panduan;
                }
                else
                {
                    MailDAL smd = new MailDAL();
                    // Unlike FaEmail, this row is not passed through JieMiTransform, because the
                    // checks below only test for blank values.
                    DataTable dt1 = smd.SelectEmail("where mailID='" + jm_cbox_FEmail.SelectedValue.ToString().Replace("'", "''") + "'");
                    // A blank stored password opens FrmMailPwd. Cancelling aborts the send; after
                    // OK the row is read again so the later checks see the saved values.
                    if (dt1.Rows[0]["MailPwd"].ToString().Trim() == "")
                    {   
                        if (!string.IsNullOrEmpty(jm_cbox_FEmail.SelectedValue.ToString()))
                        {
                            // This test does not trim, unlike the outer one. A password of " "
                            // passes the outer test but not this one, so no dialog opens and the
                            // checks continue to SMTP.
                            if (string.IsNullOrEmpty(dt1.Rows[0]["MailPwd"].ToString()))
                            {
                                // Receives the mailbox text, the fixed caption "推荐邮件" and the
                                // mailID, so the dialog can save the password for that row.
                                norneto.FrmMailPwd ftadd = new norneto.FrmMailPwd(jm_cbox_FEmail.Text.ToString(), "推荐邮件", jm_cbox_FEmail.SelectedValue.ToString());
                                if (ftadd.ShowDialog() != DialogResult.OK)
                                {
                                    panduan = "请先设置发件人邮箱密码！";
                                    return panduan;
                                }
                                dt1 = smd.SelectEmail("where mailID='" + jm_cbox_FEmail.SelectedValue.ToString().Replace("'", "''") + "'");
                            }
                        
                        }
                    }
                    
                    // A blank host would otherwise reach SendTEmail, so it is rejected here.
                    if (dt1.Rows[0]["duankou.smtp"].ToString().Trim() == "")
                    {
                        panduan = "请先设置发件服务器(SMTP)！";
                        return panduan;
                    }
                    else
                        if (txtSEmail.Text.Trim() == "")
                        {
                            panduan = "收件人邮箱必填！";
                            return panduan;
                        }
                        else
                        {
                            // Recipients are split on commas, and each entry must match the
                            // pattern. The pattern is not anchored, so an entry passes if an
                            // address-like part occurs anywhere in it.
                            string [] em= txtSEmail.Text.Trim().Split(',');
                            for (int i = 0; i < em.Length; i++)
                            {
                                if (!Regex.IsMatch(em[i], @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"))
                                {
                                    panduan = "收件人邮箱：" + em[i] + "非合法邮箱！";
                                    return panduan;
                                }
                            }
                            // Title and body are checked last, after the recipient, so the
                            // recipient message wins when several fields are missing.
                            if (txtETitle.Text.Trim() == "")
                            {
                                panduan = "邮件主题必填！";
                                return panduan;
                            }
                            else
                                if (txtEContent.Text.Trim() == "")
                                {
                                    panduan = "邮件内容必填！";
                                    return panduan;
                                }
                                else
                                    return panduan;
                        }
                }
        }
        #endregion

        #region  选择收件人事件
        /// <summary>
        /// Opens the contact picker over linkman rows whose shanchu is '0', with linkmanName+ming
        /// as the display column and linkmanID as the key. The result arrives through ClickGD, not
        /// through the dialog's return value.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string strsql = "";
            string xianshimingzi = "";
            string tableshuxin = "";
            string tableshuxin1 = "";
            string sssx = "";
            string gdtableming = "";
            string fclassname = "";
            string fcsxlmc = "";
            object[] obj = null;
            strsql = "select linkmanID as 好友编号,linkmanName+ming as 好友姓名,EmailOne as 邮箱1,EmailTwo as 邮箱2 from linkman where shanchu='0'";
            xianshimingzi = "好友姓名：";
            tableshuxin = "linkmanName+ming";
            tableshuxin1 = "linkmanID";
            sssx = "提取邮箱";
            gdtableming = "";
            fclassname = "rm.Frm_lianxirenadd";
            fcsxlmc = "rm.dll";
            obj = new object[] { "", false };
            KnowledgePicker ftq = new KnowledgePicker(strsql, xianshimingzi, tableshuxin, tableshuxin1, sssx, gdtableming, fclassname, fcsxlmc, obj);
            // Subscribed before ShowDialog so the event is wired while the picker is open.
            ftq.ClickGD += new KnowledgePicker.HandelGD(ftq_ClickGD);
            ftq.ShowDialog();
        }
        /// <summary>
        /// The contact picker calls this; an empty id means nothing was picked.
        /// </summary>
        private void ftq_ClickGD(string sender, string name, string id)
        {
            if (id == "")
            {
                return;
            }
            linkmanDAL smd = new linkmanDAL();
            // Rows[0] assumes the picked id still matches a linkman row.
            DataTable dt = smd.selectdtlxr("and linkmanID='" + id.Replace("'", "''") + "'");
            string dizhi = "";
            // Both addresses present opens a chooser. With only one, that one is used; with none,
            // dizhi stays "".
            if (dt.Rows[0]["EmailOne"].ToString() != "" && dt.Rows[0]["EmailTwo"].ToString() != "")
            {
                MailSelectForm yxxz = new MailSelectForm(dt.Rows[0]["EmailOne"].ToString(), dt.Rows[0]["EmailTwo"].ToString());
                yxxz.ShowDialog();
                // An empty choice in MailSelectForm leaves the recipient and the body unchanged.
                if (yxxz.youxiang == "")
                {
                    return;
                }
                dizhi = yxxz.youxiang;

            }
            else
                if (dt.Rows[0]["EmailOne"].ToString() != "")
                {
                    dizhi = dt.Rows[0]["EmailOne"].ToString();
                }
                else
                    if (dt.Rows[0]["EmailTwo"].ToString() != "")
                    {
                        dizhi = dt.Rows[0]["EmailTwo"].ToString();
                    }
            // shouname feeds both the generated body and the referral notice. If the contact has
            // no address, the recipient box is cleared but the name is still set.
            shouname = dt.Rows[0]["linkmanName"].ToString() + dt.Rows[0]["ming"].ToString();
            txtSEmail.Text = dizhi;
            // Runs after shouname is set, so the new friend name appears in the regenerated body.
            YJNeiRongFill();
        }
        #endregion

        #region 点击增加附件按钮事件
        private void btnUP_Click(object sender, EventArgs e)
        {
            #region 添加附件
            // Each browse starts on the desktop. RestoreDirectory puts the process's current
            // directory back after the dialog closes.
            oFDialogSFile.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            oFDialogSFile.Filter = "all files (*.*)|*.*";
            oFDialogSFile.RestoreDirectory = true;
            if (oFDialogSFile.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                // Duplicates are detected by exact match on the trimmed full path.
                for (int i = 0; i < cboxAccessories.Items.Count; i++)
                {
                    if (cboxAccessories.Items[i].ToString() == oFDialogSFile.FileName.Trim())
                    {
                        MessageBox.Show("此附件已添加！");
                        return;
                    }
                }
                cboxAccessories.Items.Add(oFDialogSFile.FileName.Trim());
                // The new path becomes the shown entry, so the delete button removes it unless
                // another entry is selected.
                cboxAccessories.Text = oFDialogSFile.FileName.Trim();
            }
            #endregion
        }
        #endregion

        #region 点击删除附件按钮事件
        private void btnDel_Click(object sender, EventArgs e)
        {
            #region 删除附件事件
            // An empty shown text means no attachment is selected or the list is empty.
            if (cboxAccessories.Text == "")
            {
                MessageBox.Show("没有附件可删！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Items are strings, so Remove matches the entry equal to the trimmed shown text.
                cboxAccessories.Items.Remove(cboxAccessories.Text.Trim());
                // After removing the last attachment the list is empty, so index 0 throws and the
                // catch leaves the box empty.
                cboxAccessories.SelectedIndex = 0;
            }
            catch
            { 
            
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// The title and body are rebuilt from the sender name and friend name, replacing any text
        /// typed into them.
        /// </summary>
        private void YJNeiRongFill()
        {
            norneto.EmailZhengWen yj = new norneto.EmailZhengWen();
            // Both calls read the faname field, the typed display name, not an address.
            txtETitle.Text = yj.biaoti(faname);
            txtEContent.Text = yj.ZhengWen(shouname, faname);
        }

        /// <summary>
        /// Switching mailboxes does not change the body; the mailbox row is re-read only at send
        /// time.
        /// </summary>
        private void jm_cbox_FEmail_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Sends the referral notice as a plain-text UTF-8 message through a fixed SMTP host,
        /// independent of the user's mailbox settings.
        /// </summary>
        private void youjianfankui(string ZhengWen)
        {
            System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient("smtp.163.com");
            client.UseDefaultCredentials = true;
            client.Credentials = new System.Net.NetworkCredential("referral@sender.example", "YOUR_SMTP_PASSWORD");
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            // The body is the summary text built in FaEmail; the subject is fixed.
            System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage("referral@sender.example", "service@vendor.example", "推荐好友反馈", ZhengWen);
            message.BodyEncoding = Encoding.UTF8;
            message.IsBodyHtml = false;
            client.Send(message);
        }

        private void Frm_TuiJianYouJian_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The body is regenerated on every keystroke so the sender name in it stays current.
        /// </summary>
        private void jm_txt_fjrname_TextChanged(object sender, EventArgs e)
        {
            // The field is updated before YJNeiRongFill so the rebuilt text uses the new name.
            faname = jm_txt_fjrname.Text;
            YJNeiRongFill();
        }
    }
}
