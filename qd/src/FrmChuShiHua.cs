/*
 * Runs a three-page first-start registration wizard and saves the new account locally.
 * FrmChuShiHua_Load binds five dictionary lists. The Next handler validates the page being left,
 * copies its values into form fields (some through jjm.jiami) and re-arms timer1, whose single
 * tick selects default rows on the page now shown. Finish checks the mail page, then uses the
 * fields captured by the two earlier Next calls: it calls Service.Register, writes the user and
 * mail rows, a backup date and the Config.xml login keys, and closes with a DialogResult. Leave
 * handlers only paint result icons and messages, shared Enter handlers reset them by control name,
 * and the mail-server box loads its port and can open FrmSmtp to add a server.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using norneto;
using JMControls;
using dal;
using DbHeapPer;
using System.Management;
using System.Diagnostics;

namespace qd
{
    /// <summary>
    /// Three-step first-start wizard. Selectindex 0 is the account page (panel2), 1 the personal
    /// details (panel3), 2 the mail address, mail server and download channel (panel12). Next
    /// validates and captures each page; Finish validates the last page and writes everything.
    /// </summary>
    public class FrmChuShiHua : FormFather
    {
        #region 声明变量
        /// <summary>
        /// Values carried between wizard steps. Password, advanced password, answer, phone, e-mail,
        /// mail name and mail password hold jjm.jiami output; dictionary fields hold mxID values;
        /// name, sex and post are plain text.
        /// </summary>
        string id = "";
        /// <summary>
        /// Set from the untrimmed name box only after every step 0 check passes. Finish passes it
        /// to Register and insertus, and writes it to the User key in Config.xml.
        /// </summary>
        string uname = "";
        /// <summary>
        /// Holds jjm.jiami of the untrimmed login password. It is also copied into mimx when no
        /// advanced password is set.
        /// </summary>
        string pwd = "";
        /// <summary>
        /// Either the advanced password through jjm.jiami, or the same string as pwd when the
        /// advanced box is unticked.
        /// </summary>
        string mimx = "";
        /// <summary>
        /// Assigned only when the advanced box is ticked on step 0. Otherwise it keeps its previous
        /// value, which is empty unless an earlier pass through step 0 set it.
        /// </summary>
        string mimxwt = "";
        /// <summary>
        /// Like mimxwt, assigned only with the advanced box ticked, as jjm.jiami of the untrimmed
        /// answer.
        /// </summary>
        string mimxda = "";

        //个人信息
        string zsname = "";     //真实姓名
        /// <summary>
        /// Set from the caption of whichever sex radio button is checked, not from a dictionary id.
        /// </summary>
        string xingbie = "";    //性别
        string zhiy = "";       //职业
        string zhiw = "";       //职务
        /// <summary>
        /// mxID of the selected province row, read through SelectedValue on leaving step 1.
        /// </summary>
        string shengf = "";     //省份
        string shour = "";      //收入
        string Shouji = "";     //手机号码

        //联系方式
        string maid = "";
        /// <summary>
        /// Assigned only inside Finish after the mail checks pass, so it is empty until the user
        /// has reached that point at least once.
        /// </summary>
        string Mail = "";   //邮箱
        string mailname = "";
        string mailpwd = "";
        /// <summary>
        /// bianhaoID of the chosen server, or "" when the default-mail box is unticked, even if a
        /// server had been picked earlier.
        /// </summary>
        string smtp = "";
        /// <summary>
        /// mxID of the download channel row. Finish requires a selection on every path.
        /// </summary>
        string qudao = "";
        /// <summary>
        /// Cleared before Register and filled by it through a ref parameter; insertus then stores
        /// whatever Register returned.
        /// </summary>
        string AlterDate = "";

        /// <summary>
        /// One shared instance serves every jiami call in the form, including the Config.xml writes
        /// and serverinsert.
        /// </summary>
        jiajiemi jjm = new jiajiemi();//实例化一个加解密的实例
        /// <summary>
        /// Shared cancel flag: VerUserName sets it, and the Next handler copies it into the
        /// wizard's own args.
        /// </summary>
        WizardClickEventArgs argss = new WizardClickEventArgs();//实例化一个右导航点击的事件的参数
        /// <summary>
        /// Replaced by each dictionary loader; only the latest instance is kept.
        /// </summary>
        DataSJZDMX zdmx;
        #endregion


        public FrmChuShiHua()
        {
            // Set before InitializeComponent so the flag is in place before any control is
            // created.
            _isSaveData = true;
            // Builds all three page panels and registers them with jmPanelStep1 in page order, so
            // panel2 is Selectindex 0 when Load runs.
            InitializeComponent();
        }
        /// <summary>
        /// True only if every key in the chain under LocalMachine exists. OpenSubKey returns null
        /// for a missing key, and the first null ends the walk with false.
        /// </summary>
        private bool PatchFullShape()
        {

            // Each step opens one key level deeper from LocalMachine, and a null at any level
            // stops the walk with false.
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine;
            
            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("Software");
            
            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("Microsoft");

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("Active Setup");
             
            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("Installed Components");

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("{87AE8BBF-6967-4580-8349-AF652A8E116E}");

            if (regKey == null) return false;
            return true;
         
        }     //补丁验证标志

        /// <summary>
        /// Same walk as PatchFullShape over a different chain of key names; the first missing key
        /// returns false.
        /// </summary>
        private bool PatchSp1()
        {
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine;

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("Software");

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("Microsoft");

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("DevDiv");

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("NetFx");

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("Servicing");

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("2.0");

            if (regKey == null) return false;
            regKey = regKey.OpenSubKey("1033");

            if (regKey == null) return false;
            return true;
        } //补丁验证标志

        /// <summary>
        /// True when either of the two registry chains is present.
        /// </summary>
        private bool HavePatched()
        {
            // PatchSp1 is not called when PatchFullShape already returns true, because || stops at
            // the first true operand.
            if (PatchFullShape() || PatchSp1()) return true;
            return false;
        }


        /// <summary>
        /// 验证用户名的合法性
        /// </summary>
        private bool VerUserName()
        {
            // Emptiness and length are tested on trimmed text, while step 0 later stores the
            // untrimmed box text as uname.
            if (jm_txt_uname.Text.Trim() != "")
            {
                // The 4..20 range is in CheckLen units, where each ideograph counts 2. So "张三"
                // counts 4 and passes, while "abc" counts 3 and fails.
                if (!CheckLen(jm_txt_uname.Text.Trim(), 4, 20))
                {
                    jm_pb_YanZheng.Visible = true;
                    // Tag records the last result as text next to the image, so other code can
                    // read the outcome without comparing bitmaps.
                    jm_pb_YanZheng.Tag = "失败";
                    jm_pb_YanZheng.Image = Properties.Resources.失败;
                    label6.Text = "账号长度必须在4~20个字符范围中";
                    label6.ForeColor = Color.Red;
                    // argss.Cancel keeps the outcome for the next Next click, which copies it into
                    // its own args before checking again.
                    argss.Cancel = true;
                    return false;
                }
                else if (new Service().Exists(jm_txt_uname.Text.Trim()))
                {
                    // Reached only when the length passes; Service.Exists is asked about the
                    // trimmed name and reports it as taken.
                    jm_pb_YanZheng.Visible = true;
                    jm_pb_YanZheng.Image = Properties.Resources.失败;
                    jm_pb_YanZheng.Tag = "失败";
                    label6.Text = "此账号已被注册";
                    label6.ForeColor = Color.Red;
                    argss.Cancel = true;
                    return false;
                }
                else
                {
                    // All three checks passed. The hint is emptied and argss.Cancel is cleared, so
                    // a later Next is not blocked by an earlier failure.
                    jm_pb_YanZheng.Visible = true;
                    jm_pb_YanZheng.Image = Properties.Resources.成功;
                    jm_pb_YanZheng.Tag = "成功";
                    label6.Text = "";
                    argss.Cancel = false;
                    return true;
                }
            }
            else
            {
                // An empty or whitespace-only name fails before any length or Exists call is made.
                jm_pb_YanZheng.Visible = true;
                jm_pb_YanZheng.Tag = "失败";
                jm_pb_YanZheng.Image = Properties.Resources.失败;
                label6.Text = "账号不能为空";
                label6.ForeColor = Color.Red;
                argss.Cancel = true;
                return false;
            }
        }

        /// <summary>
        /// An empty filter string loads every row. The box shows the smtp column and yields
        /// bianhaoID as its value.
        /// </summary>
        private void fuwuduankou()
        {
            DataTable dt = new duankouDAL().GetDuankou("");
            // Assigning a new DataSource replaces the whole list, including any row a previous
            // binding or FrmSmtp added.
            jm_cbox_smtp.DataSource = dt;
            jm_cbox_smtp.DisplayMember = "smtp";
            // ValueMember is set last. SetServer, the '99' test and Finish all read SelectedValue
            // as this bianhaoID.
            jm_cbox_smtp.ValueMember = "bianhaoID";
        }
        /// <summary>
        /// Fills the read-only port box for the selected server. The id is passed through SqlText
        /// before it is spliced into the where clause.
        /// </summary>
        private void SetServer()
        {
            // With no selection the port box is left as it is; the SelectedValueChanged handler
            // clears it in that case.
            if (jm_cbox_smtp.SelectedValue != null)
            {
                // GetServer receives a complete where clause, and its string result goes straight
                // into the read-only port box.
                jm_txt_duankou.Text = new duankouDAL().GetServer("where bianhaoID='" + SqlText(jm_cbox_smtp.SelectedValue.ToString()) + "'");
            }
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, e.g. O'Neil becomes O''Neil; null becomes
        /// "".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 加载数据
        /// <summary>
        /// Each loader binds one dictionary category. mxName is shown and mxID is the value, and
        /// the later steps store the mxID.
        /// </summary>
        private void GetGJWenTi()
        {
            zdmx = new DataSJZDMX();
            // Every loader calls FillZD the same way, with only the category name changing; the
            // returned table's row order decides which row timer1 selects as index 0.
            DataTable dt = zdmx.FillZD("高级问题", "", true);
            // Feeds the step 0 question box, whose mxID becomes mimxwt when the advanced box is
            // ticked.
            jm_cbox_MMXWT.DataSource = dt;
            jm_cbox_MMXWT.DisplayMember = "mxName";
            jm_cbox_MMXWT.ValueMember = "mxID";
        }
        private void GetZhiYe()
        {
            zdmx = new DataSJZDMX();
            // Feeds the step 1 job box; its mxID becomes zhiy.
            DataTable dt = zdmx.FillZD("职业", "", true);
            jm_cbox_zhiye.DataSource = dt;
            jm_cbox_zhiye.DisplayMember = "mxName";
            jm_cbox_zhiye.ValueMember = "mxID";
        }
        private void GetShengFen()
        {
            zdmx = new DataSJZDMX();
            // Feeds the step 1 province box; its mxID becomes shengf.
            DataTable dt = zdmx.FillZD("所属省份", "", true);
            jm_cbox_shengfen.DataSource = dt;
            jm_cbox_shengfen.DisplayMember = "mxName";
            jm_cbox_shengfen.ValueMember = "mxID";
        }
        private void GetSRSP()
        {
            zdmx = new DataSJZDMX();
            // Feeds the step 1 income box; its mxID becomes shour.
            DataTable dt = zdmx.FillZD("收入水平", "", true);
            jm_cbox_SRSP.DataSource = dt;
            jm_cbox_SRSP.DisplayMember = "mxName";
            jm_cbox_SRSP.ValueMember = "mxID";
        }
        private void GetDownQD()
        {
            zdmx = new DataSJZDMX();
            // Feeds the step 2 channel box; its mxID becomes qudao in Finish.
            DataTable dt = zdmx.FillZD("下载渠道", "", true);
            comboBox1.DataSource = dt;
            comboBox1.DisplayMember = "mxName";
            comboBox1.ValueMember = "mxID";
        }
        #endregion

        /// <summary>
        /// Puts the channel row at its position for the unchecked default-mail box, matching the
        /// unchecked branch of jm_ck_MoRenMail_CheckedChanged. The timer then selects the first
        /// security question.
        /// </summary>
        private void FrmChuShiHua_Load(object sender, EventArgs e)
        {
            label15.Location = new Point(132, 135);
            comboBox1.Location = new Point(238, 131);
            // All five lists are bound here, once, so each step's combo boxes already hold rows
            // before timer1 picks index 0 on them.
            GetGJWenTi();
            GetZhiYe();
            GetShengFen();
            GetSRSP();
            GetDownQD();
            // Selectindex is 0 from the designer, so the first tick selects only the question box,
            // even though that box stays disabled until the advanced box is ticked.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Closes the modal wizard with Cancel; nothing is saved.
        /// </summary>
        private void jmPanelStep1_ExitButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks run in this order: e-mail present, e-mail format, local part of at least 4 chars,
        /// mail settings (only when the default-mail box is checked), then download channel. Every
        /// failing branch ends without setting DialogResult, so the form stays open for correction.
        /// </summary>
        private void jmPanelStep1_FinishButtonClick(object sender, EventArgs e)
        {
            if (txtMail.Text.Trim() == "")
            {
                jm_pb_MailNameYZ.Visible = true;
                jm_pb_MailNameYZ.Image = Properties.Resources.失败;
                label21.Text = "注册邮箱不能为空";
                label21.ForeColor = Color.Red;
                // Only the empty case moves focus to the mail box; the format failures below leave
                // focus where it is.
                txtMail.Focus();
            }
            else
            {
                // The trimmed text is validated, while the untrimmed text is split and later
                // passed to jiami.
                if (!new OperateAndValidate().validateEmail(txtMail.Text.Trim()))
                {
                    jm_pb_MailNameYZ.Visible = true;
                    jm_pb_MailNameYZ.Image = Properties.Resources.失败;
                    label21.Text = "您输入的注册邮箱有误，请重新输入";
                    label21.ForeColor = Color.Red;
                }
                else
                {
                    string em = txtMail.Text;
                    string[] emma = em.Split('@');
                    if (emma[0].ToString().Length < 4)
                    {
                        jm_pb_MailNameYZ.Visible = true;
                        jm_pb_MailNameYZ.Image = Properties.Resources.失败;
                        label21.Text = "注册邮箱格式不正确";
                        label21.ForeColor = Color.Red;
                    }
                    else
                    {
                        // Mail password, confirmation, SMTP server and port are checked only when
                        // this mail is to be the default sender.
                        if (jm_ck_MoRenMail.Checked)
                        {
                            // Focus goes to the first empty box, the password before its
                            // confirmation.
                            if (txtMailPwd.Text.Trim() == "" || txtMailPwdOne.Text.Trim() == "")
                            {
                                if (txtMailPwd.Text.Trim() == "")
                                {
                                    txtMailPwd.Focus();
                                }
                                else
                                {
                                    txtMailPwdOne.Focus();
                                }
                                MessageBox.Show("注册密码不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // Trimmed values are compared, and the trimmed mail password is what
                            // is stored further down.
                            if (txtMailPwd.Text.Trim() != txtMailPwdOne.Text.Trim())
                            {
                                MessageBox.Show("密码不一致，请重新录入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtMailPwd.Focus();
                                return;
                            }
                            // Null also covers the state left after the '99' row reset the box to
                            // -1 and the FrmSmtp dialog returned nothing.
                            if (jm_cbox_smtp.SelectedValue == null)
                            {
                                jm_pb_SmtpYZ.Visible = true;
                                jm_pb_SmtpYZ.Image = Properties.Resources.失败;
                                label53.Text = "请选择SMTP";
                                label53.ForeColor = Color.Red;
                                return;
                            }
                            // The port box is read-only and filled only by SetServer, so it is
                            // empty when no server was resolved for the current selection.
                            if (jm_txt_duankou.Text.Trim() == "")
                            {
                                MessageBox.Show("端口号不允许为空!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        // The channel is required on every path, with or without mail settings.
                        if (comboBox1.Text == "")
                        {
                            jm_pb_XZQDYZ.Visible = true;
                            jm_pb_XZQDYZ.Image = Properties.Resources.失败;
                            label54.Text = "请选择是通过何种方式了解的本软件";
                            label54.ForeColor = Color.Red;
                            return;
                        }
                        User usea = new User();
                        MailDAL ea = new MailDAL();

                        // Runs on every finish, before insertus writes the local user row, so the
                        // sssf column is already altered when the row goes in.
                        usea.UpdateUser("alter table [Users] alter column [sssf] string(30)");

                        // Both local ids are taken before any write: the mail row below stores id
                        // as its owner, linking it to the user row.
                        id = usea.autoid();
                        maid = ea.autoid();
                        // The full address as typed, untrimmed, goes through jiami for the user
                        // row and for Register.
                        Mail = jjm.jiami(txtMail.Text);//加密
                        // Built from the same untrimmed text split at '@'. An address with a
                        // leading space keeps that space in the name part.
                        mailname = jjm.jiami(txtMail.Text.Split('@')[0]);
                        // Without the default-mail box, mail password and SMTP id are saved as
                        // empty strings. Only when the box is checked are they filled, from fields
                        // the checks above already required.
                        mailpwd = "";
                        smtp = "";
                        if (jm_ck_MoRenMail.Checked)
                        {
                            mailpwd = jjm.jiami(txtMailPwd.Text.Trim());//加密
                            // The server's bianhaoID as bound by fuwuduankou; the port text itself
                            // is not stored.
                            smtp = jm_cbox_smtp.SelectedValue.ToString();
                        }

                        // Safe to dereference: comboBox1 is a DropDownList, and its Text was
                        // checked non-empty above, so an item is selected.
                        qudao = comboBox1.SelectedValue.ToString();//下载渠道

                        // Register receives every captured value from all three steps. Only its
                        // int result and the AlterDate it returns are used afterwards.
                        Service fs = new Service();
                        // Reset so that a value left from an earlier Finish attempt is not what
                        // Register receives.
                        AlterDate = "";
                        // AlterDate is passed by ref and comes back from Register; that value is
                        // what insertus stores locally. The local account, mail row, backup date
                        // and login settings are written whether flag is positive or not.
                        int flag = fs.Register(uname, pwd, mimx, mimxwt, mimxda, zsname, xingbie, zhiy, shengf, shour, Mail, Shouji, qudao, ref AlterDate);
                        if (flag > 0)
                        {
                            // Only this branch calls KaiJiQD.QD. Here an exception sets
                            // DialogResult.Cancel and returns; in the other branch an exception
                            // only shows a message and execution still reaches DialogResult.OK.
                            try
                            {
                                // insertus gets uname, zsname and zhiw as plain text, the
                                // dictionary fields as mxID, and pwd, mimx and mimxda as jiami
                                // output.
                                usea.insertus(id, uname, zsname, pwd, mimx, mimxwt, mimxda, shour, shengf, xingbie, zhiy, zhiw, qudao, AlterDate);
                                // The id taken from usea.autoid is passed again here as the mail
                                // row's owner; the last argument is "1" in both branches.
                                ea.InsertMail(maid, id, Mail, mailname, mailpwd, smtp, "1");
                                // Sets the backup date in Boss to today as yyyy-MM-dd.
                                new BossDAL().UpdateBoss("update Boss set beifenriqi='" + DateTime.Now.ToString("yyyy-MM-dd") + "'");
                                // Config.xml is looked up beside the executable, and the XPath
                                // keys below must already exist under appSettings for Update to
                                // change them.
                                string configPath = Application.StartupPath + "//Config.xml";

                                // These keys make the next start log in with the new account: Save
                                // = TRUE, with User and Pass stored through jjm.jiami. Pass is
                                // taken from the password box as typed, untrimmed.
                                XmlHelper.Update(configPath, "/configuration/appSettings/add[@key='Save']", "value", "TRUE");
                                XmlHelper.Update(configPath, "/configuration/appSettings/add[@key='User']", "value", jjm.jiami(uname));
                                XmlHelper.Update(configPath, "/configuration/appSettings/add[@key='Pass']", "value", jjm.jiami(jm_txt_upwd.Text));
                                MessageBox.Show("账号注册成功!本软件为免费软件，请您放心使用。\n\n本软件的研发团队感谢新、老用户“您”的支持和帮助，我们将始终坚持推动国民个人信息化发展，研发更多更好的个人信息管理软件产品，为了就是快速推动全民个人信息化。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // KaiJiQD.QD runs inside the try after the success message, so an
                                // exception from it also reaches the catch and ends with Cancel.
                                KaiJiQD.QD(true);//推广
                            }
                            catch
                            {
                                // The local writes before the failing call are not undone; the
                                // user only sees the failure text.
                                MessageBox.Show("账号注册失败!");
                                DialogResult = DialogResult.Cancel;
                                return;
                            }
                        }
                        else
                        {
                            try
                            {
                                usea.insertus(id, uname, zsname, pwd, mimx, mimxwt, mimxda, shour, shengf, xingbie, zhiy, zhiw, qudao, AlterDate);
                                ea.InsertMail(maid, id, Mail, mailname, mailpwd, smtp, "1");
                                new BossDAL().UpdateBoss("update Boss set beifenriqi='" + DateTime.Now.ToString("yyyy-MM-dd") + "'");
                                string configPath = Application.StartupPath + "//Config.xml";
                                XmlHelper.Update(configPath, "/configuration/appSettings/add[@key='Save']", "value", "TRUE");
                                XmlHelper.Update(configPath, "/configuration/appSettings/add[@key='User']", "value", jjm.jiami(uname));
                                XmlHelper.Update(configPath, "/configuration/appSettings/add[@key='Pass']", "value", jjm.jiami(jm_txt_upwd.Text));
                                MessageBox.Show("账号注册成功!本软件为免费软件，请您放心使用。\n\n本软件的研发团队感谢新、老用户“您”的支持和帮助，我们将始终坚持推动国民个人信息化发展，研发更多更好的个人信息管理软件产品，为了就是快速推动全民个人信息化。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch
                            {
                                // The message is shown, yet execution continues past the catch and
                                // still sets DialogResult.OK below.
                                MessageBox.Show("账号注册失败!");
                            }
                        }
                        // Setting DialogResult closes the modal form. It is reached after either
                        // branch unless the flag > 0 catch already returned with Cancel.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }
        /// <summary>
        /// Counts each ideograph in U+4E00..U+9FA5 as 2 and any other char as 1, then checks minlen
        /// &lt;= count &lt;= maxlen inclusive. For example, "张三ab" counts 2+2+1+1 = 6 and passes
        /// 4..20, while "张" alone counts 2 and fails. The name box allows 20 chars, but 11
        /// ideographs (22) already fail here.
        /// </summary>
        private bool CheckLen(string val, int minlen, int maxlen)
        {
            int count = 0;
            char[] ch = val.ToCharArray();
            foreach (char temp in ch)
            {
                if (temp >= 0x4e00 && temp <= 0x9fa5)//判断是否是汉字
                {
                    count += 2;
                }
                else
                {
                    count += 1;
                }
            }
            return (count >= minlen && count <= maxlen);
        }

        /// <summary>
        /// Runs when Next is clicked. Each failed check sets args.Cancel to true and returns at
        /// once, so later checks and the value capture are skipped.
        /// </summary>
        private void jmPanelStep1_NextButtonClick(JMPanelStep sender, WizardClickEventArgs args)
        {
            // Next starts from the cancel state VerUserName last left in argss; on the first
            // step the account name is checked again and a failed check cancels the step.
            args.Cancel = argss.Cancel;
            // Selectindex here is still the page being left, which is why step 0's fields are
            // checked under index 0.
            if (jmPanelStep1.Selectindex == 0)
            {
                args.Cancel = !VerUserName();
                if (args.Cancel) { return; }
                // Emptiness is tested on trimmed text, but pwd below is taken from the untrimmed
                // text.
                if (jm_txt_upwd.Text.Trim() == "")
                {
                    jm_pb_pwdYZ.Visible = true;
                    jm_pb_pwdYZ.Image = Properties.Resources.失败;
                    // Clearing the box also drops whitespace-only input, so the empty-state tip
                    // shows again.
                    jm_txt_upwd.Text = "";
                    label14.Text = "密码不能为空";
                    label14.ForeColor = Color.Red;
                    jm_txt_upwd.Focus();
                    args.Cancel = true;
                    return;
                }
                // Trimmed length in chars: "12345" fails with 5, and "123456" passes. The box's
                // MaxLength of 20 caps the upper end.
                if (jm_txt_upwd.Text.Trim().Length < 6)
                {
                    jm_pb_pwdYZ.Visible = true;
                    jm_pb_pwdYZ.Image = Properties.Resources.失败;
                    label14.Text = "密码不能小于6位！";
                    label14.ForeColor = Color.Red;
                    jm_txt_upwd.Focus();
                    args.Cancel = true;
                    return;

                }
                if (jm_txt_PwdOne.Text.Trim() == "")
                {
                    jm_pb_pwdoneYZ.Visible = true;
                    jm_pb_pwdoneYZ.Image = Properties.Resources.失败;
                    label44.Text = "密码不能为空";
                    label44.ForeColor = Color.Red;
                    jm_txt_PwdOne.Text = "";
                    jm_txt_PwdOne.Focus();
                    args.Cancel = true;
                    return;
                }
                // On a mismatch both boxes are emptied, so the pair has to be typed again from the
                // start.
                if (jm_txt_upwd.Text.Trim() != jm_txt_PwdOne.Text.Trim())
                {
                    jm_pb_pwdoneYZ.Visible = true;
                    jm_pb_pwdoneYZ.Image = Properties.Resources.失败;
                    label44.Text = "两次密码不一致，请重新输入";
                    label44.ForeColor = Color.Red;
                    jm_txt_upwd.Text = "";
                    jm_txt_PwdOne.Text = "";
                    jm_txt_upwd.Focus();
                    args.Cancel = true;
                    return;
                }
                // These four checks run only when the advanced box is ticked; unticked, its fields
                // are disabled and ignored here.
                if (jm_ck_GJMM.Checked)
                {
                    if (jm_txt_GJMM.Text.Trim() == "")
                    {
                        jm_pb_GJpwdYZ.Visible = true;
                        jm_pb_GJpwdYZ.Image = Properties.Resources.失败;
                        label23.Text = "高级密码不能为空";
                        label23.ForeColor = Color.Red;
                        jm_txt_GJMM.Focus();
                        args.Cancel = true;
                        return;
                    }
                    // Unlike the login password, this length is taken on the untrimmed text.
                    if (jm_txt_GJMM.Text.Length < 6)
                    {
                        jm_pb_GJpwdYZ.Visible = true;
                        jm_pb_GJpwdYZ.Image = Properties.Resources.失败;
                        label23.Text = "高级密码不能小于6位";
                        label23.ForeColor = Color.Red;
                        jm_txt_GJMM.Focus();
                        args.Cancel = true;
                        return;
                    }
                    // The question box is a DropDownList, so its Text is empty only when no row is
                    // selected.
                    if (jm_cbox_MMXWT.Text.Trim() == "")
                    {
                        jm_pb_GJWenTiYZ.Visible = true;
                        jm_pb_GJWenTiYZ.Image = Properties.Resources.失败;
                        label22.Text = "请选择高级密码问题";
                        label22.ForeColor = Color.Red;
                        jm_cbox_MMXWT.Focus();
                        args.Cancel = true;
                        return;
                    }
                    if (jm_txt_WTDA.Text.Trim() == "")
                    {
                        jm_pb_WenTiDaAnYZ.Visible = true;
                        jm_pb_WenTiDaAnYZ.Image = Properties.Resources.失败;
                        label45.Text = "密码箱问题答案不能为空";
                        label45.ForeColor = Color.Red;
                        jm_txt_WTDA.Focus();
                        args.Cancel = true;
                        return;
                    }
                }
                // The terms box starts ticked in the designer, so this fails only after the user
                // unticks it.
                if (!jm_tiaokuan.Checked)
                {
                    MessageBox.Show("请您同意并接受会员服务条款！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    jm_tiaokuan.Focus();
                    args.Cancel = true;
                    return;
                }
                // Step 0 values are captured only after every check passed. Passwords and the
                // answer go through jjm.jiami; the name and the question id (mxID) are kept as
                // they are.
                uname = jm_txt_uname.Text;
                pwd = jjm.jiami(jm_txt_upwd.Text);
                // The advanced password, question and answer are assigned only when the box is
                // checked; unchecked, the advanced password is the login password (label43).
                if (jm_ck_GJMM.Checked)
                {
                    mimx = jjm.jiami(jm_txt_GJMM.Text);
                    // Safe to dereference: the question combo is a DropDownList, and its Text was
                    // checked non-empty when the box is checked.
                    mimxwt = jm_cbox_MMXWT.SelectedValue.ToString();
                    mimxda = jjm.jiami(jm_txt_WTDA.Text);
                }
                else
                {
                    mimx = pwd;
                }
                // Re-arming the timer lets its single tick set default rows on the page the wizard
                // shows next.
                timer1.Enabled = true;
            }
            else if (jmPanelStep1.Selectindex == 1)
            {
                if (txtName.Text.Trim() == "")
                {
                    jm_pb_ZSNameYZ.Visible = true;
                    jm_pb_ZSNameYZ.Image = Properties.Resources.失败;
                    label46.Text = "姓名不能为空";
                    label46.ForeColor = Color.Red;
                    txtName.Focus();
                    args.Cancel = true;
                    return;
                }

                if (jm_cbox_zhiye.Text.Trim() == "")
                {
                    jm_pb_ZhiYeYZ.Visible = true;
                    jm_pb_ZhiYeYZ.Image = Properties.Resources.失败;
                    label47.Text = "职业不能为空";
                    label47.ForeColor = Color.Red;
                    jm_cbox_zhiye.Text = "";
                    jm_cbox_zhiye.Focus();
                    args.Cancel = true;
                    return;
                }
                // The box allows at most 12 chars; validateShouJi then judges the trimmed number.
                if (jm_txt_sjhm.Text.Trim() == "")
                {
                    jm_pb_SJHMYZ.Visible = true;
                    jm_pb_SJHMYZ.Image = Properties.Resources.失败;
                    label48.Text = "手机号码不能为空";
                    label48.ForeColor = Color.Red;
                    jm_txt_sjhm.Focus();
                    args.Cancel = true;
                    return;
                }
                if (!new OperateAndValidate().validateShouJi(jm_txt_sjhm.Text.Trim()))
                {
                    jm_pb_SJHMYZ.Visible = true;
                    jm_pb_SJHMYZ.Image = Properties.Resources.失败;
                    label48.Text = "您输入的手机号码有误";
                    label48.ForeColor = Color.Red;
                    jm_txt_sjhm.Focus();
                    args.Cancel = true;
                    return;
                }
                // Province and income failures mark the row but, unlike the earlier checks, do not
                // move focus.
                if (jm_cbox_shengfen.Text.Trim() == "")
                {
                    jm_pb_ShengFenYZ.Visible = true;
                    jm_pb_ShengFenYZ.Image = Properties.Resources.失败;
                    label49.Text = "请选择所属省份";
                    label49.ForeColor = Color.Red;
                    args.Cancel = true;
                    return;
                }
                if (jm_cbox_SRSP.Text.Trim() == "")
                {
                    jm_pb_SRSPYZ.Visible = true;
                    jm_pb_SRSPYZ.Image = Properties.Resources.失败;
                    label50.Text = "请选择收入水平";
                    label50.ForeColor = Color.Red;
                    args.Cancel = true;
                    return;
                }

                #region 加载发件服务器和端口
                // The SMTP list is bound while leaving step 1, so step 2 shows it already filled.
                // Rebinding raises SelectedValueChanged, which refreshes the port.
                fuwuduankou();
                // The port is refreshed from whatever selection the rebinding left; with none,
                // SetServer does nothing.
                SetServer();
                #endregion
                // Dictionary fields keep the mxID value, not the display text. Only the phone
                // number is encrypted in this step.
                zsname = txtName.Text;
                // Sex is the radio button's caption; the male option is checked by default, so one
                // of the two always applies.
                xingbie = jm_rb_nan.Checked ? jm_rb_nan.Text : jm_rb_nv.Text;
                // The job box is a DropDownList whose Text was checked non-empty above, so a row
                // is selected here.
                zhiy = jm_cbox_zhiye.SelectedValue.ToString();
                // The post box is optional, so zhiw may be stored as an empty string.
                zhiw = jm_txt_zhiwu.Text;
                Shouji = jjm.jiami(jm_txt_sjhm.Text.Trim());
                // Province and income follow the same pattern: a DropDownList with its Text
                // checked above, read as mxID.
                shengf = jm_cbox_shengfen.SelectedValue.ToString();
                shour = jm_cbox_SRSP.SelectedValue.ToString();
                // Armed again so the tick selects the first channel row once step 2 is shown.
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Going back clears nothing. The captured fields keep their values until the next Next
        /// click on that page overwrites them.
        /// </summary>
        private void jmPanelStep1_BackButtonClick(JMPanelStep sender, WizardClickEventArgs args)
        {

        }
        private void jm_cbox_smtp_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null value means no row is selected, and the port is cleared to match.
            if (jm_cbox_smtp.SelectedValue == null)
            {
                jm_txt_duankou.Text = "";
            }
            else
            {
                // Choosing the row whose value is "99" opens FrmSmtp instead of selecting a
                // server. Setting SelectedIndex to -1 raises this handler again with a null value,
                // which only clears the port. The dialog's ClickTiQu callback rebinds the list and
                // selects the returned value. That re-enters this handler, and SetServer fills the
                // port.
                if (jm_cbox_smtp.SelectedValue.ToString() == "99")
                {
                    jm_cbox_smtp.SelectedIndex = -1;
                    jm_txt_duankou.Text = "";
                    FrmSmtp fst = new FrmSmtp();
                    // The handler is attached to a new FrmSmtp each time, so subscriptions do not
                    // build up across openings.
                    fst.ClickTiQu += new DelegatePDA.JumpEventHandle(fst_ClickTiQu);
                    // ShowDialog blocks this handler until FrmSmtp closes.
                    fst.ShowDialog();
                }
                else
                {
                    SetServer();
                }
            }
        }

        /// <summary>
        /// Rebinding first ensures the value returned by FrmSmtp is in the list before it is
        /// selected; otherwise the assignment would find no matching row.
        /// </summary>
        private void fst_ClickTiQu(string text)
        {
            fuwuduankou();
            jm_cbox_smtp.SelectedValue = text;
        }

        /// <summary>
        /// One-shot: the first tick disables the timer, then puts index 0 on the combo boxes of
        /// whichever step is showing. Next enables the timer before the wizard moves on, so this
        /// relies on Selectindex already pointing at the new step when the tick arrives.
        /// SelectedIndex = 0 throws on an empty list, so each bound dictionary table needs at least
        /// one row.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (jmPanelStep1.Selectindex == 0)
            {
                jm_cbox_MMXWT.SelectedIndex = 0;
            }
            else if (jmPanelStep1.Selectindex == 1)
            {
                jm_cbox_zhiye.SelectedIndex = 0;
                jm_cbox_shengfen.SelectedIndex = 0;
                jm_cbox_SRSP.SelectedIndex = 0;
            }
            else if (jmPanelStep1.Selectindex == 2)
            {
                // Only the channel box gets a default on step 2; the SMTP box is left without a
                // selection.
                comboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// A Yes from the restore dialog restarts the whole application, so the restored data is
        /// loaded from scratch.
        /// </summary>
        private void jmButton1_Click(object sender, EventArgs e)
        {
            xtfw.Frm_huifu huifu = new xtfw.Frm_huifu();
            if (huifu.ShowDialog() == DialogResult.Yes)
            {
                // The values captured so far in this wizard are not written before the restart.
                Application.Restart();
            }
        }
        /// <summary>
        /// Returns ProcessorId of the first processor only; null if WMI lists none. Any exception,
        /// including a null property value, returns "".
        /// </summary>
        private string GetCpuID()
        {
            try
            {
                // Queries WMI's Win32_Processor class, which returns one instance per processor.
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                string strid = null;
                foreach (ManagementObject mo in moc)
                {
                    strid = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return strid;
            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// Returns the first non-empty disk serial. If all serials are empty the result is "", and
        /// null if there are no disks. Any exception, including a null serial, returns "".
        /// </summary>
        private string GetHardDiskID()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * FROM Win32_PhysicalMedia");
                string strid = null;
                foreach (ManagementObject mo in searcher.Get())
                {
                    strid = mo["SerialNumber"].ToString().Trim();
                    // A serial of blanks trims to "", and the loop moves on to the next disk.
                    if (strid != "")
                    {
                        break;
                    }
                }
                return strid;
            }
            catch
            {
                return "";
            }
        }

        #region 验证输入密码的强度

        private void jm_txt_upwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 'A'..'z' also covers the six characters between 'Z' and 'a': [ \ ] ^ _ `. So besides
            // letters, digits and backspace ((char)8), these six can be typed into both passwords
            // and the advanced password. Only typed keys are filtered here; text that arrives by
            // other means is not checked.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'z') || e.KeyChar == (char)8 || e.KeyChar == '_')
            {
                // Leaving Handled false lets the key reach the box.
                e.Handled = false;
            }
            else
            {
                // Handled = true swallows the key, so spaces and most punctuation never appear in
                // these boxes.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets the strength label to 强, 中 or 弱. The label is hidden below 6 chars, but its text is
        /// still updated. None of the patterns are anchored, so IsMatch succeeds on any matching
        /// substring. 强 needs a digit run, a letter run and a symbol run directly adjacent, in any
        /// of the six orders: "ab1_" matches through "b1_". 中 needs two classes adjacent: letters
        /// and symbols ("a_"), symbols then a letter, digits and symbols, symbols then a digit,
        /// digits then letters ("1a"), or letters then a digit. So "abc123" is 中 via "c1", and
        /// "abcdef" or "123456" is 弱. Given the key filter, the only symbols that can reach these
        /// boxes by typing are _ [ \ ] ^ `.
        /// </summary>
        private void pswdqiangdu(string _txt, Label lb)
        {
            string strPwdQld = @"[-\da-zA-Z`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]*((\d+[a-zA-Z]+[-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+)|(\d+[-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+[a-zA-Z]+)|([a-zA-Z]+\d+[-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+)|([a-zA-Z]+[-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+\d+)|([-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+\d+[a-zA-Z]+)|([-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+[a-zA-Z]+\d+))[-\da-zA-Z`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]*";
            string strPwdZhd = @"[-a-zA-Z`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]*[a-zA-Z]+[-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+[-a-zA-Z`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]*";
            string strPwdZh1 = @"[-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+[a-zA-Z]";
            string strPwdZh2 = @"[-\d`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]*\d+[-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+[-\d`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]*";
            string strPwdZh3 = @"[-`=\\\[\];',./~!@#$%^&*()_+|{}:""<>?]+\d";
            string strPwdZh4 = @"[\da-zA-Z]*\d+[a-zA-Z]+[\da-zA-Z]*";
            string strPwdZh5 = @"[a-zA-Z]+\d";





            // Visibility depends only on length. For example, "a_1" rates 强 through letter, symbol
            // and digit runs, but stays hidden at 3 chars.
            if (_txt.Length < 6)
            {
                lb.Visible = false;
            }
            else
            {
                lb.Visible = true;
            }
            // Tested first, so text that also fits a 中 pattern is still rated 强.
            if (System.Text.RegularExpressions.Regex.IsMatch(_txt, strPwdQld))
            {
                lb.Text = "强";
                lb.ForeColor = Color.Green;
            }
            else
                if (System.Text.RegularExpressions.Regex.IsMatch(_txt, strPwdZhd) || System.Text.RegularExpressions.Regex.IsMatch(_txt, strPwdZh1) || System.Text.RegularExpressions.Regex.IsMatch(_txt, strPwdZh2) || System.Text.RegularExpressions.Regex.IsMatch(_txt, strPwdZh3) || System.Text.RegularExpressions.Regex.IsMatch(_txt, strPwdZh4) || System.Text.RegularExpressions.Regex.IsMatch(_txt, strPwdZh5))
                {
                    lb.Text = "中";
                    lb.ForeColor = Color.DarkOrange;
                }
                else
                {
                    // Empty text matches nothing and lands here, so a cleared box shows 弱 while
                    // the label is hidden.
                    lb.Text = "弱";
                    lb.ForeColor = Color.Red;
                }
        }
        #endregion

        private void jm_txt_uname_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The account name accepts the same ASCII set as the passwords plus ideographs
            // U+4E00..U+9FA5, the range CheckLen counts as two. The trailing exclusions take [ \ ]
            // ^ ` back out of the 'A'..'z' span, so '_' is the only punctuation left.
            if (((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'z') || (e.KeyChar >= 0x4e00 && e.KeyChar <= 0x9fa5) || e.KeyChar == (char)8 || e.KeyChar == '_') && e.KeyChar != '^'
                && e.KeyChar != '`' && e.KeyChar != '[' && e.KeyChar != '\\' && e.KeyChar!=']')
            {
                e.Handled = false;
            }
            else
            {
                // Spaces, '-', '.', '@' and every other rejected key are swallowed here.
                e.Handled = true;
            }
        }



        /// <summary>
        /// Starts pelveRen.exe with the argument "升级", then exits this application.
        /// </summary>
        private void jmButton2_Click(object sender, EventArgs e)
        {
            Process.Start(System.IO.Path.Combine(Application.StartupPath, "pelveRen.exe"), "升级");
            // Exit runs right after Start without waiting for the started process.
            Application.Exit();
        }

        //注册账号
        /// <summary>
        /// 服务器账号信息升级使用
        /// </summary>
        private bool serverinsert()
        {
            // Returns true when it stops early, on a taken name or a failed connection, and false
            // only after both the insert and the VIPxinxi update have run.
            string vipname, vippassword, vipgaojipswd, vipwenti, vipdaan, vipzhenshiname, vipsex, hangye, vipdiqu, shouruqingkuang, vipemail, zhuceriqi, shoujihaoma;
            // Every value goes through SqlText before being spliced into the SQL strings below.
            vipname = SqlText(jm_txt_uname.Text.Trim());
            // This uses the trimmed login password, whereas the local pwd field is built from the
            // untrimmed text.
            vippassword = SqlText(jjm.jiami(jm_txt_upwd.Text.Trim()));
            vipgaojipswd = "";
            vipwenti = "";
            vipdaan = "";
            // Without the advanced box, the three advanced columns are sent as empty strings.
            if (jm_ck_GJMM.Checked)
            {
                vipgaojipswd = SqlText(jjm.jiami(jm_txt_GJMM.Text.Trim()));
                // The question goes to the server as its display text, not as the mxID that step 0
                // keeps.
                vipwenti = SqlText(jm_cbox_MMXWT.Text);
                vipdaan = SqlText(jjm.jiami(jm_txt_WTDA.Text.Trim()));
            }
            vipzhenshiname = SqlText(txtName.Text.Trim());
            vipsex = SqlText(jm_rb_nan.Checked ? jm_rb_nan.Text : jm_rb_nv.Text);
            // Job, province and income are also sent as display text, unlike the mxID values
            // stored locally.
            hangye = SqlText(jm_cbox_zhiye.Text);
            vipdiqu = SqlText(jm_cbox_shengfen.Text);
            shouruqingkuang = SqlText(jm_cbox_SRSP.Text);
            vipemail = SqlText(jjm.jiami(txtMail.Text.Trim()));
            // Mail and phone go through jiami before quoting, matching the local fields.
            shoujihaoma = SqlText(jjm.jiami(jm_txt_sjhm.Text.Trim()));

            #region 向服务器Userinfo表插入数据
            ServerSql ss = new ServerSql();
            string str = ss.serverlianjie();
            // serverlianjie returns "OK" when connected; any other string is shown to the user as
            // the reason.
            if (str == "OK")
            {
                // count(*) comes back as a string, so a free name is exactly "0".
                string useridstr = ss.QuerySTR("select count(*) from Userinfo where Username='" + vipname + "'");
                if (useridstr != "0")
                {
                    MessageBox.Show("账号已被占用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    jm_txt_uname.Focus();
                    // Focus returns to the name box so the user can change it; nothing is written
                    // to the server.
                    return true;
                }
                // Userid comes from ss.autoid and zhuceriqi from ss.getdate. The column list and
                // the values list must stay in the same order.
                string sql = "insert into Userinfo(Userid,Username,Password,Gjpassword,Wenti,Daan,zsname,Xingbie,Hangye,Diqu,Shouruqingkuang,Email,zhuceriqi,Shouji) values('"
                    + ss.autoid() + "','" + vipname + "','" + vippassword + "','" + vipgaojipswd + "','" + vipwenti + "','" + vipdaan
                    + "','" + vipzhenshiname + "','" + vipsex + "','" + hangye + "', '" + vipdiqu + "', '" + shouruqingkuang + "', '" + vipemail
                    + "', '" + ss.getdate() + "','" + shoujihaoma + "')";
                ss.ExecuteSql(sql);
            }
            else
            {
                // The text returned by serverlianjie comes first, followed by fixed contact lines.
                MessageBox.Show(str + Environment.NewLine + "请检查网络是否畅通，或与客服联系。" + Environment.NewLine + "电话：000-00000000" + Environment.NewLine + "QQ：100000000", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return true;
            }
            #endregion

            #region 向服务器VIPxinxi表插入数据
            // Reuses the same SqlText-processed values as the insert, with a second ss.getdate
            // call for zhuceriqi.
            string str1 = "update VIPxinxi set vipname='" + vipname + "',vippassword='"
                + vippassword + "',vipgaojipswd='" + vipgaojipswd + "',vipwenti='"
                + vipwenti + "',vipdaan='" + vipdaan + "',vipzhenshiname='"
                + vipzhenshiname + "',vipsex='" + vipsex + "',hangye='"
                + hangye + "',vipdiqu='" + vipdiqu + "',shouruqingkuang='"
                + shouruqingkuang + "',vipemail='" + vipemail + "',zhuceriqi='"
                + ss.getdate() + "',shoujihaoma='" + shoujihaoma + "'";
            VIPxinxi vipx = new VIPxinxi();
            vipx.update(str1);
            #endregion
            return false;
        }



        /// <summary>
        /// Shared by the login and advanced password boxes: the sender's name picks which text is
        /// rated and which label shows it (label33 or label36).
        /// </summary>
        private void jm_txt_upwd_TextChanged(object sender, EventArgs e)
        {
            if ((sender as JMTextBox).Name == jm_txt_upwd.Name)
            {
                // Trimmed text is rated, so leading or trailing spaces do not count toward the
                // 6-char threshold.
                pswdqiangdu(jm_txt_upwd.Text.Trim(), label33);
            }
            else
            {
                pswdqiangdu(jm_txt_GJMM.Text.Trim(), label36);
            }
        }

        /// <summary>
        /// The terms link comes from JMvipHelp.xml under DebugFoldClass.Url; an empty or missing
        /// value only shows a message.
        /// </summary>
        private void label37_Click(object sender, EventArgs e)
        {
            string xmlPath = DebugFoldClass.Url + @"/JMvip/JMvipHelp.xml";
            string url = XmlHelper.Read(xmlPath, "/JMvipHelp/ruanjiantiaokuan", "value");
            // An empty or missing value shows a message instead of opening a link.
            if (string.IsNullOrEmpty(url))
            {
                MessageBox.Show("无法访问连接！");
            }
            else
                KaiJiQD.DefaultIE(url);
        }

        /// <summary>
        /// Unchecking disables the three advanced fields and restores their hints. Values already
        /// typed stay in the boxes.
        /// </summary>
        private void jm_ck_GJMM_CheckedChanged(object sender, EventArgs e)
        {
            if (jm_ck_GJMM.Checked)
            {
                jm_txt_GJMM.Enabled = true;
                jm_cbox_MMXWT.Enabled = true;
                jm_txt_WTDA.Enabled = true;
            }
            else
            {
                jm_txt_GJMM.Enabled = false;
                jm_cbox_MMXWT.Enabled = false;
                jm_txt_WTDA.Enabled = false;
                jm_pb_GJpwdYZ.Visible = false;
                label23.Text = "用于开启密码箱，6~20个字符，仅限字母、数字、下划线";
                label23.ForeColor = Color.DimGray;
                jm_pb_GJWenTiYZ.Visible = false;
                label22.Text = "高级密码问题是用于高级密码找回";
                label22.ForeColor = Color.DimGray;
                jm_pb_WenTiDaAnYZ.Visible = false;
                // label45 is emptied rather than given a hint, matching what its Enter case does.
                label45.Text = "";

            }
        }

        /// <summary>
        /// Shows or hides the four mail-server fields and moves the channel row to fit. Moving from
        /// 135 to 267 (and 131 to 263) shifts it 132 px down, the height the mail fields take.
        /// </summary>
        private void jm_ck_MoRenMail_CheckedChanged(object sender, EventArgs e)
        {
            if (jm_ck_MoRenMail.Checked)
            {
                txtMailPwd.Enabled = true;
                txtMailPwdOne.Enabled = true;
                jm_cbox_smtp.Enabled = true;
                jm_txt_duankou.Enabled = true;

                label40.Visible = true;
                txtMailPwd.Visible = true;
                // Ticking clears both mail password boxes, so ticking again loses what was typed
                // before.
                txtMailPwd.Text = "";

                label41.Visible = true;
                txtMailPwdOne.Visible = true;
                txtMailPwdOne.Text = "";

                label8.Visible = true;
                jm_cbox_smtp.Visible = true;
                // Clearing the selection raises SelectedValueChanged with null, which also clears
                // the port box.
                jm_cbox_smtp.SelectedIndex = -1;

                label9.Visible = true;
                jm_txt_duankou.Visible = true;
                jm_txt_duankou.Text = "";



                label15.Location = new Point(132, 267);
                comboBox1.Location = new Point(238, 263);
                jm_pb_XZQDYZ.Location = new Point(432, 263);
                label54.Location = new Point(458, 268);
            }
            else
            {
                // Unticking hides the fields but keeps their text. Finish ignores them, storing ""
                // for mail password and server.
                txtMailPwd.Enabled = false;
                txtMailPwdOne.Enabled = false;
                jm_cbox_smtp.Enabled = false;
                jm_txt_duankou.Enabled = false;

                // The three mail-field results are reset, so no stale icon or message shows when
                // the fields reappear.
                jm_pb_MailPwdYZ.Visible = false;
                label51.Text = "";
                jm_pb_MailPwdOneYZ.Visible = false;
                label52.Text = "";
                jm_pb_SmtpYZ.Visible = false;
                label53.Text = "";

                label40.Visible = false;
                txtMailPwd.Visible = false;

                label41.Visible = false;
                txtMailPwdOne.Visible = false;

                label8.Visible = false;
                jm_cbox_smtp.Visible = false;

                label9.Visible = false;
                jm_txt_duankou.Visible = false;

                // These are the same positions FrmChuShiHua_Load sets, for the unticked layout.
                label15.Location = new Point(132, 135);
                comboBox1.Location = new Point(238, 131);
                jm_pb_XZQDYZ.Location = new Point(432, 131);
                label54.Location = new Point(458, 136);

            }
        }

        /// <summary>
        /// Resets the hint only when the box is emptied; other edits keep the last check result
        /// until Leave.
        /// </summary>
        private void jm_txt_uname_TextChanged(object sender, EventArgs e)
        {
            if (jm_txt_uname.Text.Trim() == "")
            {
                label6.Text = "用于软件登录，4~20个字符，仅限汉字、字母、数字";
                label6.ForeColor = Color.DimGray;
                jm_pb_YanZheng.Visible = false;
            }
        }

        private void jm_txt_uname_Leave(object sender, EventArgs e)
        {
            // Runs the full check on every exit from the box, which can include the Service.Exists
            // lookup.
            VerUserName();
        }

        /// <summary>
        /// The Leave handlers only show feedback and never cancel; Next and Finish repeat the same
        /// checks and are what block progress.
        /// </summary>
        private void jm_txt_upwd_Leave(object sender, EventArgs e)
        {

            if (jm_txt_upwd.Text.Trim() == "")
            {
                jm_pb_pwdYZ.Visible = true;
                jm_pb_pwdYZ.Image = Properties.Resources.失败;
                // Clearing drops whitespace-only input so the box returns to its empty state.
                jm_txt_upwd.Text = "";
                label14.Text = "密码不能为空！";
                label14.ForeColor = Color.Red;
                return;
            }
            if (jm_txt_upwd.Text.Trim().Length < 6)
            {
                jm_pb_pwdYZ.Visible = true;
                jm_pb_pwdYZ.Image = Properties.Resources.失败;
                label14.Text = "密码不能小于6位";
                label14.ForeColor = Color.Red;
                return;
            }
            // A pass here reflects only emptiness and length; agreement with the confirmation is
            // checked when that box is left.
            jm_pb_pwdYZ.Visible = true;
            jm_pb_pwdYZ.Image = Properties.Resources.成功;
            label14.Text = "";
        }

        private void jm_txt_PwdOne_Leave(object sender, EventArgs e)
        {
            if (jm_txt_PwdOne.Text.Trim() == "")
            {
                jm_pb_pwdoneYZ.Visible = true;
                jm_pb_pwdoneYZ.Image = Properties.Resources.失败;
                label44.Text = "密码不能为空";
                label44.ForeColor = Color.Red;
                jm_txt_PwdOne.Text = "";
                return;
            }
            // Compared against the current login box, so a later edit to the first box is not
            // re-checked until this box is left again.
            if (jm_txt_upwd.Text.Trim() != jm_txt_PwdOne.Text.Trim())
            {
                jm_pb_pwdoneYZ.Visible = true;
                jm_pb_pwdoneYZ.Image = Properties.Resources.失败;
                label44.Text = "两次密码不一致，请重新输入";
                label44.ForeColor = Color.Red;
                return;
            }
            jm_pb_pwdoneYZ.Visible = true;
            jm_pb_pwdoneYZ.Image = Properties.Resources.成功;
            label44.Text = "";
        }

        private void jm_txt_GJMM_Leave(object sender, EventArgs e)
        {
            if (jm_txt_GJMM.Text.Trim() == "")
            {
                jm_pb_GJpwdYZ.Visible = true;
                jm_pb_GJpwdYZ.Image = Properties.Resources.失败;
                label23.Text = "高级密码不能为空";
                label23.ForeColor = Color.Red;
                return;
            }
            // Length of the untrimmed text, the same rule as the Next check.
            if (jm_txt_GJMM.Text.Length < 6)
            {
                jm_pb_GJpwdYZ.Visible = true;
                jm_pb_GJpwdYZ.Image = Properties.Resources.失败;
                label23.Text = "高级密码不能小于6位";
                label23.ForeColor = Color.Red;
                return;
            }
            jm_pb_GJpwdYZ.Visible = true;
            jm_pb_GJpwdYZ.Image = Properties.Resources.成功;
            label23.Text = "";
        }

        private void jm_cbox_MMXWT_Leave(object sender, EventArgs e)
        {
            // A DropDownList has empty Text only with no row selected.
            if (jm_cbox_MMXWT.Text.Trim() == "")
            {
                jm_pb_GJWenTiYZ.Visible = true;
                jm_pb_GJWenTiYZ.Image = Properties.Resources.失败;
                label22.Text = "请选择高级密码问题";
                label22.ForeColor = Color.Red;
                return;
            }
            jm_pb_GJWenTiYZ.Visible = true;
            jm_pb_GJWenTiYZ.Image = Properties.Resources.成功;
            label22.Text = "";
        }

        private void jm_txt_WTDA_Leave(object sender, EventArgs e)
        {
            if (jm_txt_WTDA.Text.Trim() == "")
            {
                jm_pb_WenTiDaAnYZ.Visible = true;
                jm_pb_WenTiDaAnYZ.Image = Properties.Resources.失败;
                label45.Text = "密码箱问题答案不能为空";
                label45.ForeColor = Color.Red;
                return;
            }
            jm_pb_WenTiDaAnYZ.Visible = true;
            jm_pb_WenTiDaAnYZ.Image = Properties.Resources.成功;
            label45.Text = "";
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // The icon is made visible first, and each branch only swaps its image.
            jm_pb_ZSNameYZ.Visible = true;
            if (txtName.Text.Trim() == "")
            {
                jm_pb_ZSNameYZ.Image = Properties.Resources.失败;
                label46.Text = "姓名不能为空";
                label46.ForeColor = Color.Red;
                return;
            }
            jm_pb_ZSNameYZ.Image = Properties.Resources.成功;
            label46.Text = "";
        }

        private void jm_cbox_zhiye_Leave(object sender, EventArgs e)
        {
            jm_pb_ZhiYeYZ.Visible = true;
            if (jm_cbox_zhiye.Text.Trim() == "")
            {
                jm_pb_ZhiYeYZ.Image = Properties.Resources.失败;
                label47.Text = "职业不能为空";
                label47.ForeColor = Color.Red;
                return;
            }
            jm_pb_ZhiYeYZ.Image = Properties.Resources.成功;
            label47.Text = "";
        }

        private void jm_txt_sjhm_Leave(object sender, EventArgs e)
        {

            jm_pb_SJHMYZ.Visible = true;
            if (jm_txt_sjhm.Text.Trim() == "")
            {
                jm_pb_SJHMYZ.Image = Properties.Resources.失败;
                label48.Text = "手机号码不能为空";
                label48.ForeColor = Color.Red;
                return;
            }
            // Same phone rule as step 1 in Next, applied to the trimmed text.
            if (!new OperateAndValidate().validateShouJi(jm_txt_sjhm.Text.Trim()))
            {
                jm_pb_SJHMYZ.Image = Properties.Resources.失败;
                label48.Text = "您输入的手机号码有误";
                label48.ForeColor = Color.Red;
                return;
            }
            jm_pb_SJHMYZ.Image = Properties.Resources.成功;
            label48.Text = "";
        }

        private void jm_cbox_shengfen_Leave(object sender, EventArgs e)
        {
            jm_pb_ShengFenYZ.Visible = true;
            if (jm_cbox_shengfen.Text.Trim() == "")
            {
                jm_pb_ShengFenYZ.Image = Properties.Resources.失败;
                label49.Text = "请选择所属省份";
                label49.ForeColor = Color.Red;
                return;
            }
            jm_pb_ShengFenYZ.Image = Properties.Resources.成功;
            label49.Text = "";
        }

        private void jm_cbox_SRSP_Leave(object sender, EventArgs e)
        {
            jm_pb_SRSPYZ.Visible = true;
            if (jm_cbox_SRSP.Text.Trim() == "")
            {
                jm_pb_SRSPYZ.Image = Properties.Resources.失败;
                label50.Text = "请选择收入水平";
                label50.ForeColor = Color.Red;
                return;
            }
            jm_pb_SRSPYZ.Image = Properties.Resources.成功;
            label50.Text = "";
        }

        private void txtMail_Leave(object sender, EventArgs e)
        {
            // Repeats Finish's first three mail checks, in the same order, without blocking
            // anything.
            if (txtMail.Text.Trim() == "")
            {
                jm_pb_MailNameYZ.Visible = true;
                jm_pb_MailNameYZ.Image = Properties.Resources.失败;
                label21.Text = "注册邮箱不能为空";
                label21.ForeColor = Color.Red;
            }
            else
            {
                if (!new OperateAndValidate().validateEmail(txtMail.Text.Trim()))
                {
                    jm_pb_MailNameYZ.Visible = true;
                    jm_pb_MailNameYZ.Image = Properties.Resources.失败;
                    label21.Text = "您输入的注册邮箱有误，请重新输入";
                    label21.ForeColor = Color.Red;
                }
                else
                {
                    // Same '@' split as Finish: the part before the first '@' must have at least 4
                    // chars.
                    string em = txtMail.Text;
                    string[] emma = em.Split('@');
                    if (emma[0].ToString().Length < 4)
                    {
                        jm_pb_MailNameYZ.Visible = true;
                        jm_pb_MailNameYZ.Image = Properties.Resources.失败;
                        label21.Text = "注册邮箱格式不正确";
                        label21.ForeColor = Color.Red;
                    }
                    else
                    {
                        jm_pb_MailNameYZ.Visible = true;
                        jm_pb_MailNameYZ.Image = Properties.Resources.成功;
                        label21.Text = "";
                    }
                }
            }

        }

        private void txtMailPwd_Leave(object sender, EventArgs e)
        {
            // Only emptiness is checked; agreement with the confirmation box is checked when that
            // box is left.
            if (txtMailPwd.Text.Trim() == "")
            {
                jm_pb_MailPwdYZ.Visible = true;
                jm_pb_MailPwdYZ.Image = Properties.Resources.失败;
                label51.Text = "注册密码不能为空";
                label51.ForeColor = Color.Red;
            }
            else
            {
                jm_pb_MailPwdYZ.Visible = true;
                jm_pb_MailPwdYZ.Image = Properties.Resources.成功;
                label51.Text = "";
            }

        }

        private void txtMailPwdOne_Leave(object sender, EventArgs e)
        {
            if (txtMailPwdOne.Text.Trim() == "")
            {
                jm_pb_MailPwdOneYZ.Visible = true;
                jm_pb_MailPwdOneYZ.Image = Properties.Resources.失败;
                label52.Text = "注册密码不能为空";
                label52.ForeColor = Color.Red;
                return;
            }
            // Trimmed texts are compared, matching the rule in Finish.
            if (txtMailPwd.Text.Trim() != txtMailPwdOne.Text.Trim())
            {
                jm_pb_MailPwdOneYZ.Visible = true;
                jm_pb_MailPwdOneYZ.Image = Properties.Resources.失败;
                label52.Text = "密码不一致，请重新录入";
                label52.ForeColor = Color.Red;
                return;
            }
            jm_pb_MailPwdOneYZ.Visible = true;
            jm_pb_MailPwdOneYZ.Image = Properties.Resources.成功;
            label52.Text = "";

        }

        private void jm_cbox_smtp_Leave(object sender, EventArgs e)
        {

            // Null also after the box is reset to -1, including the reset made when the '99' row
            // is chosen.
            if (jm_cbox_smtp.SelectedValue == null)
            {
                jm_pb_SmtpYZ.Visible = true;
                jm_pb_SmtpYZ.Image = Properties.Resources.失败;
                label53.Text = "请选择SMTP";
                label53.ForeColor = Color.Red;
                return;
            }

            jm_pb_SmtpYZ.Visible = true;
            jm_pb_SmtpYZ.Image = Properties.Resources.成功;
            label53.Text = "";
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            // comboBox1 is a DropDownList, so its Text is empty only with no row selected.
            if (comboBox1.Text == "")
            {
                jm_pb_XZQDYZ.Visible = true;
                jm_pb_XZQDYZ.Image = Properties.Resources.失败;
                label54.Text = "请选择是通过何种方式了解的本软件";
                label54.ForeColor = Color.Red;
            }
            else
            {
                jm_pb_XZQDYZ.Visible = true;
                jm_pb_XZQDYZ.Image = Properties.Resources.成功;
                label54.Text = "";
            }
        }

        /// <summary>
        /// Shared Enter handler for the text boxes; it dispatches on the control's Name string. A
        /// renamed control falls through the switch and keeps its old hint.
        /// </summary>
        private void jm_txt_uname_Enter(object sender, EventArgs e)
        {
            JMTextBox tb = sender as JMTextBox;
            switch (tb.Name)
            {
                case "jm_txt_uname":
                    jm_pb_YanZheng.Visible = false;
                    label6.Text = "用于软件登录，4~20个字符，仅限汉字、字母、数字";
                    label6.ForeColor = Color.DimGray;
                    break;
                case "jm_txt_upwd":
                    jm_pb_pwdYZ.Visible = false;
                    label14.Text = "6~20个字符，仅限字母、数字、下划线组成";
                    label14.ForeColor = Color.DimGray;
                    break;
                // The confirmation row has no hint text, so it is only emptied.
                case "jm_txt_PwdOne":
                    jm_pb_pwdoneYZ.Visible = false;
                    label44.Text = "";
                    label44.ForeColor = Color.DimGray;
                    break;
                case "jm_txt_GJMM":
                    jm_pb_GJpwdYZ.Visible = false;
                    label23.Text = "用于开启密码箱，6~20个字符，仅限字母、数字、下划线";
                    label23.ForeColor = Color.DimGray;
                    break;
                case "jm_txt_WTDA":
                    jm_pb_WenTiDaAnYZ.Visible = false;
                    label45.Text = "";
                    label45.ForeColor = Color.DimGray;
                    break;
                case "txtName":
                    jm_pb_ZSNameYZ.Visible = false;
                    label46.Text = "";
                    break;
                case "jm_txt_sjhm":
                    jm_pb_SJHMYZ.Visible = false;
                    label48.Text = "";
                    break;
                // Restores the same hint that label21 shows from the designer.
                case "txtMail":
                    jm_pb_MailNameYZ.Visible = false;
                    label21.Text = "请使用开启了POP3/SMTP服务的邮箱";
                    label21.ForeColor = Color.DimGray;
                    break;
                case "txtMailPwd":
                    jm_pb_MailPwdYZ.Visible = false;
                    label51.Text = "";
                    break;
                case "txtMailPwdOne":
                    jm_pb_MailPwdOneYZ.Visible = false;
                    label52.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Same Name-based dispatch for the combo boxes; the case strings must match the designer
        /// names.
        /// </summary>
        private void jm_cbox_MMXWT_Enter(object sender, EventArgs e)
        {
            JMComboBox tb = sender as JMComboBox;
            switch (tb.Name)
            {
                case "jm_cbox_MMXWT":
                    jm_pb_GJWenTiYZ.Visible = false;
                    label22.Text = "高级密码问题是用于高级密码找回";
                    label22.ForeColor = Color.DimGray;
                    break;
                case "jm_cbox_zhiye":
                    jm_pb_ZhiYeYZ.Visible = false;
                    label47.Text = "";
                    break;
                case "jm_cbox_shengfen":
                    jm_pb_ShengFenYZ.Visible = false;
                    label49.Text = "";
                    break;
                case "jm_cbox_SRSP":
                    jm_pb_SRSPYZ.Visible = false;
                    label50.Text = "";
                    break;
                // Entering the SMTP box clears its last result; Leave or Finish sets it again.
                case "jm_cbox_smtp":
                    jm_pb_SmtpYZ.Visible = false;
                    label53.Text = "";
                    break;
                case "comboBox1":
                    jm_pb_XZQDYZ.Visible = false;
                    label54.Text = "";
                    break;
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Passed to the Timer constructor in InitializeComponent, so disposing it also disposes
        /// timer1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: releases the components container, which holds timer1, then
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the Items.Add calls fixes the page order: panel2, panel3 and panel12 are
        /// Selectindex 0, 1 and 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.jmPanelStep1 = new JMControls.JMPanelStep();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.jm_pb_WenTiDaAnYZ = new System.Windows.Forms.PictureBox();
            this.jm_pb_GJWenTiYZ = new System.Windows.Forms.PictureBox();
            this.jm_pb_GJpwdYZ = new System.Windows.Forms.PictureBox();
            this.label44 = new System.Windows.Forms.Label();
            this.jm_pb_pwdoneYZ = new System.Windows.Forms.PictureBox();
            this.jm_pb_pwdYZ = new System.Windows.Forms.PictureBox();
            this.jm_pb_YanZheng = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.jm_ck_GJMM = new JMControls.JMCheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.jm_tiaokuan = new JMControls.JMCheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.jm_txt_uname = new JMControls.JMTextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.jm_txt_upwd = new norneto.JMTextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.jm_txt_PwdOne = new norneto.JMTextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.jm_cbox_MMXWT = new JMControls.JMComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.jm_txt_WTDA = new JMControls.JMTextBox();
            this.jm_txt_GJMM = new norneto.JMTextBoxEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.jmButton1 = new JMControls.JMButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.jmButton2 = new JMControls.JMButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.GBOne = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.jm_pb_SRSPYZ = new System.Windows.Forms.PictureBox();
            this.jm_pb_ShengFenYZ = new System.Windows.Forms.PictureBox();
            this.jm_pb_SJHMYZ = new System.Windows.Forms.PictureBox();
            this.jm_pb_ZhiYeYZ = new System.Windows.Forms.PictureBox();
            this.jm_pb_ZSNameYZ = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.jm_txt_sjhm = new JMControls.JMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.jm_txt_ID = new JMControls.JMTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new JMControls.JMTextBox();
            this.jm_cbox_shengfen = new JMControls.JMComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.jm_cbox_SRSP = new JMControls.JMComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.jm_cbox_zhiye = new JMControls.JMComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.jm_rb_nv = new JMControls.JMRadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.jm_rb_nan = new JMControls.JMRadioButton();
            this.jm_txt_zhiwu = new JMControls.JMTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.jm_pb_XZQDYZ = new System.Windows.Forms.PictureBox();
            this.label54 = new System.Windows.Forms.Label();
            this.jm_pb_SmtpYZ = new System.Windows.Forms.PictureBox();
            this.label53 = new System.Windows.Forms.Label();
            this.jm_pb_MailPwdOneYZ = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.jm_pb_MailPwdYZ = new System.Windows.Forms.PictureBox();
            this.label51 = new System.Windows.Forms.Label();
            this.jm_pb_MailNameYZ = new System.Windows.Forms.PictureBox();
            this.jm_ck_MoRenMail = new JMControls.JMCheckBox();
            this.txtMailPwdOne = new JMControls.JMTextBox();
            this.txtMailPwd = new JMControls.JMTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMail = new JMControls.JMTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.jm_txt_duankou = new JMControls.JMTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox1 = new JMControls.JMComboBox();
            this.jm_cbox_smtp = new JMControls.JMComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.jmPanelStep1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_WenTiDaAnYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_GJWenTiYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_GJpwdYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_pwdoneYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_pwdYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_YanZheng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            this.GBOne.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_SRSPYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_ShengFenYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_SJHMYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_ZhiYeYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_ZSNameYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_XZQDYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_SmtpYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_MailPwdOneYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_MailPwdYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_MailNameYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.jmPanelStep1);
            this.panel1.Size = new System.Drawing.Size(796, 567);
            // 
            // jmPanelStep1
            // 
            this.jmPanelStep1.Controls.Add(this.panel2);
            this.jmPanelStep1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jmPanelStep1.Items.Add(this.panel2);
            this.jmPanelStep1.Items.Add(this.panel3);
            this.jmPanelStep1.Items.Add(this.panel12);
            this.jmPanelStep1.Location = new System.Drawing.Point(0, 0);
            this.jmPanelStep1.Name = "jmPanelStep1";
            this.jmPanelStep1.Selectindex = 0;
            this.jmPanelStep1.Size = new System.Drawing.Size(796, 567);
            this.jmPanelStep1.TabIndex = 0;
            this.jmPanelStep1.Text = "jmPanelStep1";
            this.jmPanelStep1.ZBaseBtnClolr = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.jmPanelStep1.ExitButtonClick += new System.EventHandler(this.jmPanelStep1_ExitButtonClick);
            this.jmPanelStep1.FinishButtonClick += new System.EventHandler(this.jmPanelStep1_FinishButtonClick);
            this.jmPanelStep1.NextButtonClick += new JMControls.JMPanelStep.WizardClickEventHandler(this.jmPanelStep1_NextButtonClick);
            this.jmPanelStep1.BackButtonClick += new JMControls.JMPanelStep.WizardClickEventHandler(this.jmPanelStep1_BackButtonClick);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(796, 529);
            this.panel2.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.panel7);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox1.Location = new System.Drawing.Point(-1, -9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 541);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Location = new System.Drawing.Point(33, 45);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(735, 372);
            this.panel7.TabIndex = 42;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(6, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(189, 13);
            this.label26.TabIndex = 38;
            this.label26.Text = "新帐号注册（免费注册帐号）";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.label45);
            this.panel6.Controls.Add(this.jm_pb_WenTiDaAnYZ);
            this.panel6.Controls.Add(this.jm_pb_GJWenTiYZ);
            this.panel6.Controls.Add(this.jm_pb_GJpwdYZ);
            this.panel6.Controls.Add(this.label44);
            this.panel6.Controls.Add(this.jm_pb_pwdoneYZ);
            this.panel6.Controls.Add(this.jm_pb_pwdYZ);
            this.panel6.Controls.Add(this.jm_pb_YanZheng);
            this.panel6.Controls.Add(this.label43);
            this.panel6.Controls.Add(this.jm_ck_GJMM);
            this.panel6.Controls.Add(this.label37);
            this.panel6.Controls.Add(this.jm_tiaokuan);
            this.panel6.Controls.Add(this.label36);
            this.panel6.Controls.Add(this.label33);
            this.panel6.Controls.Add(this.label35);
            this.panel6.Controls.Add(this.label32);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.jm_txt_uname);
            this.panel6.Controls.Add(this.pictureBox2);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.jm_txt_upwd);
            this.panel6.Controls.Add(this.label14);
            this.panel6.Controls.Add(this.jm_txt_PwdOne);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.jm_cbox_MMXWT);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.jm_txt_WTDA);
            this.panel6.Controls.Add(this.jm_txt_GJMM);
            this.panel6.Location = new System.Drawing.Point(1, 28);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(733, 342);
            this.panel6.TabIndex = 41;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = System.Drawing.Color.DimGray;
            this.label45.Location = new System.Drawing.Point(356, 225);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(0, 12);
            this.label45.TabIndex = 47;
            // 
            // jm_pb_WenTiDaAnYZ
            // 
            this.jm_pb_WenTiDaAnYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_WenTiDaAnYZ.Location = new System.Drawing.Point(331, 220);
            this.jm_pb_WenTiDaAnYZ.Name = "jm_pb_WenTiDaAnYZ";
            this.jm_pb_WenTiDaAnYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_WenTiDaAnYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_WenTiDaAnYZ.TabIndex = 46;
            this.jm_pb_WenTiDaAnYZ.TabStop = false;
            this.jm_pb_WenTiDaAnYZ.Visible = false;
            // 
            // jm_pb_GJWenTiYZ
            // 
            this.jm_pb_GJWenTiYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_GJWenTiYZ.Location = new System.Drawing.Point(331, 186);
            this.jm_pb_GJWenTiYZ.Name = "jm_pb_GJWenTiYZ";
            this.jm_pb_GJWenTiYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_GJWenTiYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_GJWenTiYZ.TabIndex = 45;
            this.jm_pb_GJWenTiYZ.TabStop = false;
            this.jm_pb_GJWenTiYZ.Visible = false;
            // 
            // jm_pb_GJpwdYZ
            // 
            this.jm_pb_GJpwdYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_GJpwdYZ.Location = new System.Drawing.Point(331, 152);
            this.jm_pb_GJpwdYZ.Name = "jm_pb_GJpwdYZ";
            this.jm_pb_GJpwdYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_GJpwdYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_GJpwdYZ.TabIndex = 44;
            this.jm_pb_GJpwdYZ.TabStop = false;
            this.jm_pb_GJpwdYZ.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = System.Drawing.Color.DimGray;
            this.label44.Location = new System.Drawing.Point(356, 97);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(0, 12);
            this.label44.TabIndex = 43;
            // 
            // jm_pb_pwdoneYZ
            // 
            this.jm_pb_pwdoneYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_pwdoneYZ.Location = new System.Drawing.Point(331, 92);
            this.jm_pb_pwdoneYZ.Name = "jm_pb_pwdoneYZ";
            this.jm_pb_pwdoneYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_pwdoneYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_pwdoneYZ.TabIndex = 42;
            this.jm_pb_pwdoneYZ.TabStop = false;
            this.jm_pb_pwdoneYZ.Visible = false;
            // 
            // jm_pb_pwdYZ
            // 
            this.jm_pb_pwdYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_pwdYZ.Location = new System.Drawing.Point(331, 56);
            this.jm_pb_pwdYZ.Name = "jm_pb_pwdYZ";
            this.jm_pb_pwdYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_pwdYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_pwdYZ.TabIndex = 41;
            this.jm_pb_pwdYZ.TabStop = false;
            this.jm_pb_pwdYZ.Visible = false;
            // 
            // jm_pb_YanZheng
            // 
            this.jm_pb_YanZheng.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_YanZheng.Location = new System.Drawing.Point(331, 20);
            this.jm_pb_YanZheng.Name = "jm_pb_YanZheng";
            this.jm_pb_YanZheng.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_YanZheng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_YanZheng.TabIndex = 40;
            this.jm_pb_YanZheng.TabStop = false;
            this.jm_pb_YanZheng.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.ForeColor = System.Drawing.Color.DimGray;
            this.label43.Location = new System.Drawing.Point(89, 322);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(424, 13);
            this.label43.TabIndex = 39;
            this.label43.Text = "3.设置高级密码不打勾时，默认与登录密码相同，否则需要录入高级密码";
            // 
            // jm_ck_GJMM
            // 
            this.jm_ck_GJMM.AutoSize = true;
            this.jm_ck_GJMM.Font = new System.Drawing.Font("宋体", 9.75F);
            this.jm_ck_GJMM.Location = new System.Drawing.Point(66, 123);
            this.jm_ck_GJMM.Name = "jm_ck_GJMM";
            this.jm_ck_GJMM.Size = new System.Drawing.Size(104, 17);
            this.jm_ck_GJMM.TabIndex = 3;
            this.jm_ck_GJMM.Text = "设置高级密码";
            this.jm_ck_GJMM.UseVisualStyleBackColor = true;
            this.jm_ck_GJMM.CheckedChanged += new System.EventHandler(this.jm_ck_GJMM_CheckedChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label37.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.ForeColor = System.Drawing.Color.DimGray;
            this.label37.Location = new System.Drawing.Point(173, 257);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(176, 13);
            this.label37.TabIndex = 37;
            this.label37.Text = "同意并接受软件使用服务条款";
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // jm_tiaokuan
            // 
            this.jm_tiaokuan.AutoSize = true;
            this.jm_tiaokuan.Checked = true;
            this.jm_tiaokuan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.jm_tiaokuan.Location = new System.Drawing.Point(152, 256);
            this.jm_tiaokuan.Name = "jm_tiaokuan";
            this.jm_tiaokuan.Size = new System.Drawing.Size(15, 14);
            this.jm_tiaokuan.TabIndex = 7;
            this.jm_tiaokuan.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.ForeColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(394, 156);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(0, 12);
            this.label36.TabIndex = 34;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.ForeColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(394, 60);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(0, 12);
            this.label33.TabIndex = 34;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.Color.DimGray;
            this.label35.Location = new System.Drawing.Point(356, 156);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 33;
            this.label35.Text = "强度：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.Color.DimGray;
            this.label32.Location = new System.Drawing.Point(356, 60);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 33;
            this.label32.Text = "强度：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(61, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "帐号";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(61, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "登录密码";
            // 
            // jm_txt_uname
            // 
            this.jm_txt_uname.BackColor = System.Drawing.SystemColors.Window;
            this.jm_txt_uname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_uname.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_txt_uname.Location = new System.Drawing.Point(152, 20);
            this.jm_txt_uname.MaxLen = 20;
            this.jm_txt_uname.MaxLength = 20;
            this.jm_txt_uname.Name = "jm_txt_uname";
            this.jm_txt_uname.Size = new System.Drawing.Size(178, 22);
            this.jm_txt_uname.TabIndex = 0;
            this.jm_txt_uname.ZEmptyTextTip = "--请输入，如：admin--";
            this.jm_txt_uname.ZFormat = "yyyy-MM-dd";
            this.jm_txt_uname.TextChanged += new System.EventHandler(this.jm_txt_uname_TextChanged);
            this.jm_txt_uname.Leave += new System.EventHandler(this.jm_txt_uname_Leave);
            this.jm_txt_uname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_uname_KeyPress);
            this.jm_txt_uname.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::qd.Properties.Resources.TANHAO01;
            this.pictureBox2.Location = new System.Drawing.Point(57, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 27);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.DimGray;
            this.label23.Location = new System.Drawing.Point(425, 156);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(305, 12);
            this.label23.TabIndex = 32;
            this.label23.Text = "用于开启密码箱，6~20个字符，仅限字母、数字、下划线";
            // 
            // jm_txt_upwd
            // 
            this.jm_txt_upwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_upwd.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_txt_upwd.Location = new System.Drawing.Point(152, 56);
            this.jm_txt_upwd.MaxLen = 20;
            this.jm_txt_upwd.MaxLength = 20;
            this.jm_txt_upwd.Name = "jm_txt_upwd";
            this.jm_txt_upwd.PasswordChar = '*';
            this.jm_txt_upwd.Size = new System.Drawing.Size(178, 22);
            this.jm_txt_upwd.TabIndex = 1;
            this.jm_txt_upwd.ZFormat = "yyyy-MM-dd";
            this.jm_txt_upwd.TextChanged += new System.EventHandler(this.jm_txt_upwd_TextChanged);
            this.jm_txt_upwd.Leave += new System.EventHandler(this.jm_txt_upwd_Leave);
            this.jm_txt_upwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_upwd_KeyPress);
            this.jm_txt_upwd.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(425, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(233, 12);
            this.label14.TabIndex = 31;
            this.label14.Text = "6~20个字符，仅限字母、数字、下划线组成";
            // 
            // jm_txt_PwdOne
            // 
            this.jm_txt_PwdOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_PwdOne.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_txt_PwdOne.Location = new System.Drawing.Point(152, 92);
            this.jm_txt_PwdOne.MaxLen = 20;
            this.jm_txt_PwdOne.MaxLength = 20;
            this.jm_txt_PwdOne.Name = "jm_txt_PwdOne";
            this.jm_txt_PwdOne.PasswordChar = '*';
            this.jm_txt_PwdOne.Size = new System.Drawing.Size(178, 22);
            this.jm_txt_PwdOne.TabIndex = 2;
            this.jm_txt_PwdOne.ZFormat = "yyyy-MM-dd";
            this.jm_txt_PwdOne.Leave += new System.EventHandler(this.jm_txt_PwdOne_Leave);
            this.jm_txt_PwdOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_upwd_KeyPress);
            this.jm_txt_PwdOne.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(356, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(281, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "用于软件登录，4~20个字符，仅限汉字、字母、数字";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(61, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "确认密码";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.ForeColor = System.Drawing.Color.DimGray;
            this.label34.Location = new System.Drawing.Point(89, 302);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(367, 13);
            this.label34.TabIndex = 14;
            this.label34.Text = "2.登录密码和高级密码建议设置8位字母+数字+下划线组合密码";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(89, 282);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(548, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "1.请妥善保管您在此窗口设定的“账号”和“登录密码”以及 “高级密码”和“问题答案”；";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.DimGray;
            this.label22.Location = new System.Drawing.Point(355, 190);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(202, 13);
            this.label22.TabIndex = 25;
            this.label22.Text = "高级密码问题是用于高级密码找回";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(61, 155);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "高级密码";
            // 
            // jm_cbox_MMXWT
            // 
            this.jm_cbox_MMXWT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_MMXWT.Enabled = false;
            this.jm_cbox_MMXWT.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_cbox_MMXWT.FormattingEnabled = true;
            this.jm_cbox_MMXWT.Location = new System.Drawing.Point(152, 186);
            this.jm_cbox_MMXWT.Name = "jm_cbox_MMXWT";
            this.jm_cbox_MMXWT.Size = new System.Drawing.Size(178, 21);
            this.jm_cbox_MMXWT.TabIndex = 5;
            this.jm_cbox_MMXWT.Leave += new System.EventHandler(this.jm_cbox_MMXWT_Leave);
            this.jm_cbox_MMXWT.Enter += new System.EventHandler(this.jm_cbox_MMXWT_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(61, 190);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 20;
            this.label18.Text = "高级密码问题";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(61, 225);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 13);
            this.label19.TabIndex = 24;
            this.label19.Text = "问题答案";
            // 
            // jm_txt_WTDA
            // 
            this.jm_txt_WTDA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_WTDA.Enabled = false;
            this.jm_txt_WTDA.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_txt_WTDA.Location = new System.Drawing.Point(152, 220);
            this.jm_txt_WTDA.MaxLen = 20;
            this.jm_txt_WTDA.MaxLength = 20;
            this.jm_txt_WTDA.Name = "jm_txt_WTDA";
            this.jm_txt_WTDA.Size = new System.Drawing.Size(178, 22);
            this.jm_txt_WTDA.TabIndex = 6;
            this.jm_txt_WTDA.ZFormat = "yyyy-MM-dd";
            this.jm_txt_WTDA.Leave += new System.EventHandler(this.jm_txt_WTDA_Leave);
            this.jm_txt_WTDA.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // jm_txt_GJMM
            // 
            this.jm_txt_GJMM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_GJMM.Enabled = false;
            this.jm_txt_GJMM.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jm_txt_GJMM.Location = new System.Drawing.Point(152, 152);
            this.jm_txt_GJMM.MaxLen = 20;
            this.jm_txt_GJMM.MaxLength = 20;
            this.jm_txt_GJMM.Name = "jm_txt_GJMM";
            this.jm_txt_GJMM.PasswordChar = '*';
            this.jm_txt_GJMM.Size = new System.Drawing.Size(178, 22);
            this.jm_txt_GJMM.TabIndex = 4;
            this.jm_txt_GJMM.ZEmptyTextTip = "--用于开启系统密码箱--";
            this.jm_txt_GJMM.ZFormat = "yyyy-MM-dd";
            this.jm_txt_GJMM.TextChanged += new System.EventHandler(this.jm_txt_upwd_TextChanged);
            this.jm_txt_GJMM.Leave += new System.EventHandler(this.jm_txt_GJMM_Leave);
            this.jm_txt_GJMM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jm_txt_upwd_KeyPress);
            this.jm_txt_GJMM.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Location = new System.Drawing.Point(33, 439);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(735, 77);
            this.panel5.TabIndex = 40;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(7, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 13);
            this.label27.TabIndex = 42;
            this.label27.Text = "数据恢复";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.label25);
            this.panel8.Controls.Add(this.jmButton1);
            this.panel8.Location = new System.Drawing.Point(1, 26);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(733, 50);
            this.panel8.TabIndex = 43;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.Color.DimGray;
            this.label25.Location = new System.Drawing.Point(7, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(161, 12);
            this.label25.TabIndex = 38;
            this.label25.Text = "仅限V3.3版本数据恢复时使用";
            // 
            // jmButton1
            // 
            this.jmButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jmButton1.Location = new System.Drawing.Point(632, 10);
            this.jmButton1.Name = "jmButton1";
            this.jmButton1.Size = new System.Drawing.Size(98, 35);
            this.jmButton1.TabIndex = 9;
            this.jmButton1.Text = "V3.3数据恢复";
            this.jmButton1.UseVisualStyleBackColor = true;
            this.jmButton1.Click += new System.EventHandler(this.jmButton1_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.jmButton2);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Location = new System.Drawing.Point(33, 439);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(358, 77);
            this.panel4.TabIndex = 39;
            this.panel4.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(6, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 13);
            this.label28.TabIndex = 43;
            this.label28.Text = "数据升级";
            // 
            // jmButton2
            // 
            this.jmButton2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.jmButton2.Location = new System.Drawing.Point(257, 35);
            this.jmButton2.Name = "jmButton2";
            this.jmButton2.Size = new System.Drawing.Size(98, 35);
            this.jmButton2.TabIndex = 8;
            this.jmButton2.Text = "V3.2数据升级";
            this.jmButton2.UseVisualStyleBackColor = true;
            this.jmButton2.Click += new System.EventHandler(this.jmButton2_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.label24);
            this.panel9.Location = new System.Drawing.Point(1, 26);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(356, 50);
            this.panel9.TabIndex = 43;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.Color.DimGray;
            this.label24.Location = new System.Drawing.Point(6, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(113, 12);
            this.label24.TabIndex = 35;
            this.label24.Text = "仅限V3.2版数据升级";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.GBOne);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(796, 529);
            this.panel3.TabIndex = 3;
            // 
            // GBOne
            // 
            this.GBOne.BackColor = System.Drawing.Color.Transparent;
            this.GBOne.Controls.Add(this.panel10);
            this.GBOne.Font = new System.Drawing.Font("宋体", 10F);
            this.GBOne.Location = new System.Drawing.Point(-1, -9);
            this.GBOne.Name = "GBOne";
            this.GBOne.Size = new System.Drawing.Size(801, 541);
            this.GBOne.TabIndex = 2;
            this.GBOne.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel10.Controls.Add(this.label31);
            this.panel10.Controls.Add(this.label30);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Location = new System.Drawing.Point(31, 41);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(735, 435);
            this.panel10.TabIndex = 27;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.ForeColor = System.Drawing.Color.AliceBlue;
            this.label31.Location = new System.Drawing.Point(105, 8);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(306, 13);
            this.label31.TabIndex = 40;
            this.label31.Text = "请如实填写注册信息，便于日后升级和享受其他服务";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(9, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(91, 13);
            this.label30.TabIndex = 39;
            this.label30.Text = "填写注册信息";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.label50);
            this.panel11.Controls.Add(this.label49);
            this.panel11.Controls.Add(this.label48);
            this.panel11.Controls.Add(this.label47);
            this.panel11.Controls.Add(this.label46);
            this.panel11.Controls.Add(this.jm_pb_SRSPYZ);
            this.panel11.Controls.Add(this.jm_pb_ShengFenYZ);
            this.panel11.Controls.Add(this.jm_pb_SJHMYZ);
            this.panel11.Controls.Add(this.jm_pb_ZhiYeYZ);
            this.panel11.Controls.Add(this.jm_pb_ZSNameYZ);
            this.panel11.Controls.Add(this.label29);
            this.panel11.Controls.Add(this.jm_txt_sjhm);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.pictureBox1);
            this.panel11.Controls.Add(this.jm_txt_ID);
            this.panel11.Controls.Add(this.label1);
            this.panel11.Controls.Add(this.txtName);
            this.panel11.Controls.Add(this.jm_cbox_shengfen);
            this.panel11.Controls.Add(this.label20);
            this.panel11.Controls.Add(this.jm_cbox_SRSP);
            this.panel11.Controls.Add(this.label16);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Controls.Add(this.jm_cbox_zhiye);
            this.panel11.Controls.Add(this.label5);
            this.panel11.Controls.Add(this.jm_rb_nv);
            this.panel11.Controls.Add(this.label7);
            this.panel11.Controls.Add(this.jm_rb_nan);
            this.panel11.Controls.Add(this.jm_txt_zhiwu);
            this.panel11.Location = new System.Drawing.Point(1, 28);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(733, 406);
            this.panel11.TabIndex = 28;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("宋体", 9F);
            this.label50.Location = new System.Drawing.Point(459, 253);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(0, 12);
            this.label50.TabIndex = 56;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("宋体", 9F);
            this.label49.Location = new System.Drawing.Point(459, 221);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(0, 12);
            this.label49.TabIndex = 55;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("宋体", 9F);
            this.label48.Location = new System.Drawing.Point(459, 187);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(0, 12);
            this.label48.TabIndex = 54;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("宋体", 9F);
            this.label47.Location = new System.Drawing.Point(459, 119);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(0, 12);
            this.label47.TabIndex = 53;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 9F);
            this.label46.Location = new System.Drawing.Point(459, 61);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(0, 12);
            this.label46.TabIndex = 52;
            // 
            // jm_pb_SRSPYZ
            // 
            this.jm_pb_SRSPYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_SRSPYZ.Location = new System.Drawing.Point(431, 248);
            this.jm_pb_SRSPYZ.Name = "jm_pb_SRSPYZ";
            this.jm_pb_SRSPYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_SRSPYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_SRSPYZ.TabIndex = 51;
            this.jm_pb_SRSPYZ.TabStop = false;
            this.jm_pb_SRSPYZ.Visible = false;
            // 
            // jm_pb_ShengFenYZ
            // 
            this.jm_pb_ShengFenYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_ShengFenYZ.Location = new System.Drawing.Point(431, 216);
            this.jm_pb_ShengFenYZ.Name = "jm_pb_ShengFenYZ";
            this.jm_pb_ShengFenYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_ShengFenYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_ShengFenYZ.TabIndex = 50;
            this.jm_pb_ShengFenYZ.TabStop = false;
            this.jm_pb_ShengFenYZ.Visible = false;
            // 
            // jm_pb_SJHMYZ
            // 
            this.jm_pb_SJHMYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_SJHMYZ.Location = new System.Drawing.Point(431, 182);
            this.jm_pb_SJHMYZ.Name = "jm_pb_SJHMYZ";
            this.jm_pb_SJHMYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_SJHMYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_SJHMYZ.TabIndex = 49;
            this.jm_pb_SJHMYZ.TabStop = false;
            this.jm_pb_SJHMYZ.Visible = false;
            // 
            // jm_pb_ZhiYeYZ
            // 
            this.jm_pb_ZhiYeYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_ZhiYeYZ.Location = new System.Drawing.Point(431, 114);
            this.jm_pb_ZhiYeYZ.Name = "jm_pb_ZhiYeYZ";
            this.jm_pb_ZhiYeYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_ZhiYeYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_ZhiYeYZ.TabIndex = 48;
            this.jm_pb_ZhiYeYZ.TabStop = false;
            this.jm_pb_ZhiYeYZ.Visible = false;
            // 
            // jm_pb_ZSNameYZ
            // 
            this.jm_pb_ZSNameYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_ZSNameYZ.Location = new System.Drawing.Point(431, 57);
            this.jm_pb_ZSNameYZ.Name = "jm_pb_ZSNameYZ";
            this.jm_pb_ZSNameYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_ZSNameYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_ZSNameYZ.TabIndex = 47;
            this.jm_pb_ZSNameYZ.TabStop = false;
            this.jm_pb_ZSNameYZ.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 9F);
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(132, 186);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 28;
            this.label29.Text = "手机号码";
            // 
            // jm_txt_sjhm
            // 
            this.jm_txt_sjhm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_sjhm.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_txt_sjhm.Location = new System.Drawing.Point(238, 182);
            this.jm_txt_sjhm.MaxLen = 12;
            this.jm_txt_sjhm.MaxLength = 12;
            this.jm_txt_sjhm.Name = "jm_txt_sjhm";
            this.jm_txt_sjhm.Size = new System.Drawing.Size(192, 21);
            this.jm_txt_sjhm.TabIndex = 6;
            this.jm_txt_sjhm.ZFormat = "yyyy-MM-dd";
            this.jm_txt_sjhm.Leave += new System.EventHandler(this.jm_txt_sjhm_Leave);
            this.jm_txt_sjhm.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(132, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "真实姓名";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::qd.Properties.Resources.TANHAO01;
            this.pictureBox1.Location = new System.Drawing.Point(92, 355);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 27);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // jm_txt_ID
            // 
            this.jm_txt_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_ID.Enabled = false;
            this.jm_txt_ID.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_txt_ID.Location = new System.Drawing.Point(275, 248);
            this.jm_txt_ID.MaxLen = 30;
            this.jm_txt_ID.Name = "jm_txt_ID";
            this.jm_txt_ID.PasswordChar = '*';
            this.jm_txt_ID.Size = new System.Drawing.Size(117, 21);
            this.jm_txt_ID.TabIndex = 16;
            this.jm_txt_ID.Visible = false;
            this.jm_txt_ID.ZFormat = "yyyy-MM-dd";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(120, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(497, 36);
            this.label1.TabIndex = 25;
            this.label1.Text = "1.登录密码的找回需要验证\"真实姓名\"和“常用邮箱”，所以请记住此处填写的这两项内容；\r\n\r\n2.用户注册的“真实姓名”与“常用邮箱”等身份信息将在完成后提交至我们公司邮箱系统。";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("宋体", 9F);
            this.txtName.Location = new System.Drawing.Point(238, 57);
            this.txtName.MaxLen = 20;
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(192, 21);
            this.txtName.TabIndex = 1;
            this.txtName.ZFormat = "yyyy-MM-dd";
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            this.txtName.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // jm_cbox_shengfen
            // 
            this.jm_cbox_shengfen.DropDownHeight = 223;
            this.jm_cbox_shengfen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_shengfen.FormattingEnabled = true;
            this.jm_cbox_shengfen.IntegralHeight = false;
            this.jm_cbox_shengfen.ItemHeight = 13;
            this.jm_cbox_shengfen.Location = new System.Drawing.Point(238, 216);
            this.jm_cbox_shengfen.Name = "jm_cbox_shengfen";
            this.jm_cbox_shengfen.Size = new System.Drawing.Size(192, 21);
            this.jm_cbox_shengfen.TabIndex = 7;
            this.jm_cbox_shengfen.Leave += new System.EventHandler(this.jm_cbox_shengfen_Leave);
            this.jm_cbox_shengfen.Enter += new System.EventHandler(this.jm_cbox_MMXWT_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(132, 220);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 23;
            this.label20.Text = "所属省份";
            // 
            // jm_cbox_SRSP
            // 
            this.jm_cbox_SRSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_SRSP.FormattingEnabled = true;
            this.jm_cbox_SRSP.ItemHeight = 13;
            this.jm_cbox_SRSP.Location = new System.Drawing.Point(238, 248);
            this.jm_cbox_SRSP.Name = "jm_cbox_SRSP";
            this.jm_cbox_SRSP.Size = new System.Drawing.Size(192, 21);
            this.jm_cbox_SRSP.TabIndex = 8;
            this.jm_cbox_SRSP.Leave += new System.EventHandler(this.jm_cbox_SRSP_Leave);
            this.jm_cbox_SRSP.Enter += new System.EventHandler(this.jm_cbox_MMXWT_Enter);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F);
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(132, 252);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 22;
            this.label16.Text = "收入水平";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(132, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "性别";
            // 
            // jm_cbox_zhiye
            // 
            this.jm_cbox_zhiye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_zhiye.FormattingEnabled = true;
            this.jm_cbox_zhiye.ItemHeight = 13;
            this.jm_cbox_zhiye.Location = new System.Drawing.Point(238, 114);
            this.jm_cbox_zhiye.Name = "jm_cbox_zhiye";
            this.jm_cbox_zhiye.Size = new System.Drawing.Size(192, 21);
            this.jm_cbox_zhiye.TabIndex = 4;
            this.jm_cbox_zhiye.Leave += new System.EventHandler(this.jm_cbox_zhiye_Leave);
            this.jm_cbox_zhiye.Enter += new System.EventHandler(this.jm_cbox_MMXWT_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(132, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "职业";
            // 
            // jm_rb_nv
            // 
            this.jm_rb_nv.AutoSize = true;
            this.jm_rb_nv.Location = new System.Drawing.Point(288, 87);
            this.jm_rb_nv.Name = "jm_rb_nv";
            this.jm_rb_nv.Size = new System.Drawing.Size(39, 18);
            this.jm_rb_nv.TabIndex = 3;
            this.jm_rb_nv.Text = "女";
            this.jm_rb_nv.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(132, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "职务";
            // 
            // jm_rb_nan
            // 
            this.jm_rb_nan.AutoSize = true;
            this.jm_rb_nan.Checked = true;
            this.jm_rb_nan.Location = new System.Drawing.Point(238, 87);
            this.jm_rb_nan.Name = "jm_rb_nan";
            this.jm_rb_nan.Size = new System.Drawing.Size(39, 18);
            this.jm_rb_nan.TabIndex = 2;
            this.jm_rb_nan.TabStop = true;
            this.jm_rb_nan.Text = "男";
            this.jm_rb_nan.UseVisualStyleBackColor = true;
            // 
            // jm_txt_zhiwu
            // 
            this.jm_txt_zhiwu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_zhiwu.Location = new System.Drawing.Point(238, 147);
            this.jm_txt_zhiwu.MaxLen = 20;
            this.jm_txt_zhiwu.MaxLength = 20;
            this.jm_txt_zhiwu.Name = "jm_txt_zhiwu";
            this.jm_txt_zhiwu.Size = new System.Drawing.Size(192, 23);
            this.jm_txt_zhiwu.TabIndex = 5;
            this.jm_txt_zhiwu.ZFormat = "yyyy-MM-dd";
            // 
            // panel12
            // 
            this.panel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(796, 529);
            this.panel12.TabIndex = 3;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel13.Controls.Add(this.label38);
            this.panel13.Controls.Add(this.label39);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Location = new System.Drawing.Point(33, 42);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(735, 435);
            this.panel13.TabIndex = 34;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.ForeColor = System.Drawing.Color.AliceBlue;
            this.label38.Location = new System.Drawing.Point(105, 8);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(306, 13);
            this.label38.TabIndex = 40;
            this.label38.Text = "请如实填写注册信息，便于日后升级和享受其他服务";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(9, 8);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(91, 13);
            this.label39.TabIndex = 39;
            this.label39.Text = "填写注册信息";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.Controls.Add(this.jm_pb_XZQDYZ);
            this.panel14.Controls.Add(this.label54);
            this.panel14.Controls.Add(this.jm_pb_SmtpYZ);
            this.panel14.Controls.Add(this.label53);
            this.panel14.Controls.Add(this.jm_pb_MailPwdOneYZ);
            this.panel14.Controls.Add(this.label52);
            this.panel14.Controls.Add(this.jm_pb_MailPwdYZ);
            this.panel14.Controls.Add(this.label51);
            this.panel14.Controls.Add(this.jm_pb_MailNameYZ);
            this.panel14.Controls.Add(this.jm_ck_MoRenMail);
            this.panel14.Controls.Add(this.txtMailPwdOne);
            this.panel14.Controls.Add(this.txtMailPwd);
            this.panel14.Controls.Add(this.label41);
            this.panel14.Controls.Add(this.label40);
            this.panel14.Controls.Add(this.label3);
            this.panel14.Controls.Add(this.label21);
            this.panel14.Controls.Add(this.txtMail);
            this.panel14.Controls.Add(this.label8);
            this.panel14.Controls.Add(this.pictureBox3);
            this.panel14.Controls.Add(this.label9);
            this.panel14.Controls.Add(this.jm_txt_duankou);
            this.panel14.Controls.Add(this.label42);
            this.panel14.Controls.Add(this.comboBox1);
            this.panel14.Controls.Add(this.jm_cbox_smtp);
            this.panel14.Controls.Add(this.label15);
            this.panel14.Location = new System.Drawing.Point(1, 28);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(733, 406);
            this.panel14.TabIndex = 28;
            // 
            // jm_pb_XZQDYZ
            // 
            this.jm_pb_XZQDYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_XZQDYZ.Location = new System.Drawing.Point(432, 263);
            this.jm_pb_XZQDYZ.Name = "jm_pb_XZQDYZ";
            this.jm_pb_XZQDYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_XZQDYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_XZQDYZ.TabIndex = 65;
            this.jm_pb_XZQDYZ.TabStop = false;
            this.jm_pb_XZQDYZ.Visible = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 9F);
            this.label54.Location = new System.Drawing.Point(458, 268);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(0, 12);
            this.label54.TabIndex = 64;
            // 
            // jm_pb_SmtpYZ
            // 
            this.jm_pb_SmtpYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_SmtpYZ.Location = new System.Drawing.Point(432, 198);
            this.jm_pb_SmtpYZ.Name = "jm_pb_SmtpYZ";
            this.jm_pb_SmtpYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_SmtpYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_SmtpYZ.TabIndex = 63;
            this.jm_pb_SmtpYZ.TabStop = false;
            this.jm_pb_SmtpYZ.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 9F);
            this.label53.Location = new System.Drawing.Point(458, 203);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(0, 12);
            this.label53.TabIndex = 62;
            // 
            // jm_pb_MailPwdOneYZ
            // 
            this.jm_pb_MailPwdOneYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_MailPwdOneYZ.Location = new System.Drawing.Point(432, 163);
            this.jm_pb_MailPwdOneYZ.Name = "jm_pb_MailPwdOneYZ";
            this.jm_pb_MailPwdOneYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_MailPwdOneYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_MailPwdOneYZ.TabIndex = 61;
            this.jm_pb_MailPwdOneYZ.TabStop = false;
            this.jm_pb_MailPwdOneYZ.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 9F);
            this.label52.Location = new System.Drawing.Point(458, 168);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(0, 12);
            this.label52.TabIndex = 60;
            // 
            // jm_pb_MailPwdYZ
            // 
            this.jm_pb_MailPwdYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_MailPwdYZ.Location = new System.Drawing.Point(432, 131);
            this.jm_pb_MailPwdYZ.Name = "jm_pb_MailPwdYZ";
            this.jm_pb_MailPwdYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_MailPwdYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_MailPwdYZ.TabIndex = 59;
            this.jm_pb_MailPwdYZ.TabStop = false;
            this.jm_pb_MailPwdYZ.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("宋体", 9F);
            this.label51.Location = new System.Drawing.Point(458, 136);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(0, 12);
            this.label51.TabIndex = 58;
            // 
            // jm_pb_MailNameYZ
            // 
            this.jm_pb_MailNameYZ.Image = global::qd.Properties.Resources.失败;
            this.jm_pb_MailNameYZ.Location = new System.Drawing.Point(432, 64);
            this.jm_pb_MailNameYZ.Name = "jm_pb_MailNameYZ";
            this.jm_pb_MailNameYZ.Size = new System.Drawing.Size(22, 22);
            this.jm_pb_MailNameYZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.jm_pb_MailNameYZ.TabIndex = 57;
            this.jm_pb_MailNameYZ.TabStop = false;
            this.jm_pb_MailNameYZ.Visible = false;
            // 
            // jm_ck_MoRenMail
            // 
            this.jm_ck_MoRenMail.AutoSize = true;
            this.jm_ck_MoRenMail.Location = new System.Drawing.Point(238, 98);
            this.jm_ck_MoRenMail.Name = "jm_ck_MoRenMail";
            this.jm_ck_MoRenMail.Size = new System.Drawing.Size(456, 16);
            this.jm_ck_MoRenMail.TabIndex = 27;
            this.jm_ck_MoRenMail.Text = "用该邮箱作为发邮件的默认邮箱(该邮箱还是取得会员激活码的途径，请如实填写)";
            this.jm_ck_MoRenMail.UseVisualStyleBackColor = true;
            this.jm_ck_MoRenMail.CheckedChanged += new System.EventHandler(this.jm_ck_MoRenMail_CheckedChanged);
            // 
            // txtMailPwdOne
            // 
            this.txtMailPwdOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMailPwdOne.Font = new System.Drawing.Font("宋体", 9F);
            this.txtMailPwdOne.Location = new System.Drawing.Point(238, 163);
            this.txtMailPwdOne.MaxLen = 20;
            this.txtMailPwdOne.MaxLength = 20;
            this.txtMailPwdOne.Name = "txtMailPwdOne";
            this.txtMailPwdOne.PasswordChar = '*';
            this.txtMailPwdOne.Size = new System.Drawing.Size(192, 21);
            this.txtMailPwdOne.TabIndex = 29;
            this.txtMailPwdOne.UseSystemPasswordChar = true;
            this.txtMailPwdOne.Visible = false;
            this.txtMailPwdOne.ZEmptyTextTip = "--请输入密码--";
            this.txtMailPwdOne.ZFormat = "yyyy-MM-dd";
            this.txtMailPwdOne.Leave += new System.EventHandler(this.txtMailPwdOne_Leave);
            this.txtMailPwdOne.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // txtMailPwd
            // 
            this.txtMailPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMailPwd.Font = new System.Drawing.Font("宋体", 9F);
            this.txtMailPwd.Location = new System.Drawing.Point(238, 131);
            this.txtMailPwd.MaxLen = 20;
            this.txtMailPwd.MaxLength = 20;
            this.txtMailPwd.Name = "txtMailPwd";
            this.txtMailPwd.PasswordChar = '*';
            this.txtMailPwd.Size = new System.Drawing.Size(192, 21);
            this.txtMailPwd.TabIndex = 28;
            this.txtMailPwd.UseSystemPasswordChar = true;
            this.txtMailPwd.Visible = false;
            this.txtMailPwd.ZEmptyTextTip = "--请输入密码--";
            this.txtMailPwd.ZFormat = "yyyy-MM-dd";
            this.txtMailPwd.Leave += new System.EventHandler(this.txtMailPwd_Leave);
            this.txtMailPwd.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(132, 168);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 35;
            this.label41.Text = "确认密码";
            this.label41.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(132, 135);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 34;
            this.label40.Text = "邮箱密码";
            this.label40.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(132, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = "注册邮箱";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(458, 69);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(191, 12);
            this.label21.TabIndex = 33;
            this.label21.Text = "请使用开启了POP3/SMTP服务的邮箱";
            // 
            // txtMail
            // 
            this.txtMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMail.Font = new System.Drawing.Font("宋体", 9F);
            this.txtMail.Location = new System.Drawing.Point(238, 64);
            this.txtMail.MaxLen = 45;
            this.txtMail.MaxLength = 45;
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(192, 21);
            this.txtMail.TabIndex = 26;
            this.txtMail.ZEmptyTextTip = "--请输入邮箱--";
            this.txtMail.ZFormat = "yyyy-MM-dd";
            this.txtMail.Leave += new System.EventHandler(this.txtMail_Leave);
            this.txtMail.Enter += new System.EventHandler(this.jm_txt_uname_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(132, 202);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 29;
            this.label8.Text = "发件服务器(SMTP)";
            this.label8.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::qd.Properties.Resources.TANHAO01;
            this.pictureBox3.Location = new System.Drawing.Point(92, 339);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(25, 27);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 26;
            this.pictureBox3.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(132, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "服务器端口";
            this.label9.Visible = false;
            // 
            // jm_txt_duankou
            // 
            this.jm_txt_duankou.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(229)))), ((int)(((byte)(241)))));
            this.jm_txt_duankou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jm_txt_duankou.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_txt_duankou.Location = new System.Drawing.Point(238, 231);
            this.jm_txt_duankou.MaxLen = 6;
            this.jm_txt_duankou.MaxLength = 6;
            this.jm_txt_duankou.Name = "jm_txt_duankou";
            this.jm_txt_duankou.ReadOnly = true;
            this.jm_txt_duankou.Size = new System.Drawing.Size(192, 21);
            this.jm_txt_duankou.TabIndex = 31;
            this.jm_txt_duankou.Visible = false;
            this.jm_txt_duankou.ZEmptyTextTip = "";
            this.jm_txt_duankou.ZFormat = "yyyy-MM-dd";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.ForeColor = System.Drawing.Color.DimGray;
            this.label42.Location = new System.Drawing.Point(120, 334);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(497, 36);
            this.label42.TabIndex = 25;
            this.label42.Text = "1.登录密码的找回需要验证\"真实姓名\"和“常用邮箱”，所以请记住此处填写的这两项内容；\r\n\r\n2.用户注册的“真实姓名”与“常用邮箱”等身份信息将在完成后提交至我们公司邮箱系统。";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(238, 263);
            this.comboBox1.MaxLength = 10;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(192, 20);
            this.comboBox1.TabIndex = 32;
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox1.Enter += new System.EventHandler(this.jm_cbox_MMXWT_Enter);
            // 
            // jm_cbox_smtp
            // 
            this.jm_cbox_smtp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jm_cbox_smtp.Font = new System.Drawing.Font("宋体", 9F);
            this.jm_cbox_smtp.FormattingEnabled = true;
            this.jm_cbox_smtp.Location = new System.Drawing.Point(238, 198);
            this.jm_cbox_smtp.Name = "jm_cbox_smtp";
            this.jm_cbox_smtp.Size = new System.Drawing.Size(192, 20);
            this.jm_cbox_smtp.TabIndex = 30;
            this.jm_cbox_smtp.Visible = false;
            this.jm_cbox_smtp.Leave += new System.EventHandler(this.jm_cbox_smtp_Leave);
            this.jm_cbox_smtp.Enter += new System.EventHandler(this.jm_cbox_MMXWT_Enter);
            this.jm_cbox_smtp.SelectedValueChanged += new System.EventHandler(this.jm_cbox_smtp_SelectedValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F);
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(132, 267);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 32;
            this.label15.Text = "您的下载渠道";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmChuShiHua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChuShiHua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "欢迎您使用佳盟个人信息管理软件（BaPim）";
            this.ZHelpPaht = "doc.htm#_Toc304367296";
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Load += new System.EventHandler(this.FrmChuShiHua_Load);
            this.panel1.ResumeLayout(false);
            this.jmPanelStep1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_WenTiDaAnYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_GJWenTiYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_GJpwdYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_pwdoneYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_pwdYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_YanZheng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.GBOne.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_SRSPYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_ShengFenYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_SJHMYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_ZhiYeYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_ZSNameYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_XZQDYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_SmtpYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_MailPwdOneYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_MailPwdYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jm_pb_MailNameYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Wizard host; its Selectindex decides which branch of Next and timer1_Tick runs.
        /// </summary>
        private JMControls.JMPanelStep jmPanelStep1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// DropDownList of security questions, disabled until the advanced box is ticked.
        /// </summary>
        private JMControls.JMComboBox jm_cbox_MMXWT;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Advanced password box; it shares the KeyPress filter and the strength handler with the
        /// login password.
        /// </summary>
        private norneto.JMTextBoxEx jm_txt_GJMM;
        private JMControls.JMTextBox jm_txt_WTDA;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private norneto.JMTextBoxEx jm_txt_PwdOne;
        private norneto.JMTextBoxEx jm_txt_upwd;
        private JMControls.JMTextBox jm_txt_uname;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox GBOne;
        private JMControls.JMComboBox jm_cbox_shengfen;
        private System.Windows.Forms.Label label20;
        private JMControls.JMComboBox jm_cbox_SRSP;
        private System.Windows.Forms.Label label16;
        private JMControls.JMComboBox jm_cbox_zhiye;
        private JMControls.JMRadioButton jm_rb_nv;
        /// <summary>
        /// Checked in the designer, so xingbie always gets one of the two captions.
        /// </summary>
        private JMControls.JMRadioButton jm_rb_nan;
        private JMControls.JMTextBox jm_txt_zhiwu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private JMControls.JMTextBox txtName;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Hidden and disabled in the designer, and no handler in this class reads it.
        /// </summary>
        private JMControls.JMTextBox jm_txt_ID;
        /// <summary>
        /// No Interval is set in the designer, so it ticks after the Timer default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Restore button in panel5, which is shown on step 0.
        /// </summary>
        private JMControls.JMButton jmButton1;
        /// <summary>
        /// Sits in panel4, which the designer hides.
        /// </summary>
        private JMControls.JMButton jmButton2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Phone box limited to 12 chars by MaxLength.
        /// </summary>
        private JMControls.JMTextBox jm_txt_sjhm;
        /// <summary>
        /// Strength label for the login password; its colour is Transparent until pswdqiangdu sets
        /// one.
        /// </summary>
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Strength label for the advanced password, driven by the same handler as label33.
        /// </summary>
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// Terms box, checked in the designer; step 0 requires it to stay ticked.
        /// </summary>
        private JMControls.JMCheckBox jm_tiaokuan;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private JMControls.JMTextBox txtMail;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Read-only port box with MaxLength 6, filled only from the selected server.
        /// </summary>
        private JMControls.JMTextBox jm_txt_duankou;
        /// <summary>
        /// Download channel list, a DropDownList that Finish requires on every path.
        /// </summary>
        private JMControls.JMComboBox comboBox1;
        /// <summary>
        /// SMTP server list, hidden until the default-mail box is ticked; a "99" value opens
        /// FrmSmtp.
        /// </summary>
        private JMControls.JMComboBox jm_cbox_smtp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel14;
        private JMControls.JMTextBox txtMailPwdOne;
        private JMControls.JMTextBox txtMailPwd;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private JMControls.JMCheckBox jm_ck_GJMM;
        /// <summary>
        /// Result icon for the account name; its Tag holds the last result text.
        /// </summary>
        private System.Windows.Forms.PictureBox jm_pb_YanZheng;
        /// <summary>
        /// Default-mail box, unticked in the designer, which matches the layout Load sets.
        /// </summary>
        private JMControls.JMCheckBox jm_ck_MoRenMail;
        private System.Windows.Forms.PictureBox jm_pb_pwdoneYZ;
        private System.Windows.Forms.PictureBox jm_pb_pwdYZ;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.PictureBox jm_pb_GJpwdYZ;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox jm_pb_WenTiDaAnYZ;
        private System.Windows.Forms.PictureBox jm_pb_GJWenTiYZ;
        private System.Windows.Forms.PictureBox jm_pb_ZSNameYZ;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.PictureBox jm_pb_SRSPYZ;
        private System.Windows.Forms.PictureBox jm_pb_ShengFenYZ;
        private System.Windows.Forms.PictureBox jm_pb_SJHMYZ;
        private System.Windows.Forms.PictureBox jm_pb_ZhiYeYZ;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.PictureBox jm_pb_XZQDYZ;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.PictureBox jm_pb_SmtpYZ;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.PictureBox jm_pb_MailPwdOneYZ;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.PictureBox jm_pb_MailPwdYZ;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.PictureBox jm_pb_MailNameYZ;

        #endregion
    }
}
