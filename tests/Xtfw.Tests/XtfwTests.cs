using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using dal;
using norneto;
using xtfw;
using Xunit;

namespace Xtfw.Tests
{
    /// <summary>The settings page and the 系统设置 dialogs, driven through their own handlers on a fresh database.</summary>
    public class XtfwTests : IDisposable
    {
        static readonly string Dir = Application.StartupPath, Bin = AppDomain.CurrentDomain.BaseDirectory;
        readonly List<Form> hosts = new List<Form>();
        readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
        int answered;

        public XtfwTests()
        {
            // The code keeps its data beside the program (here the test host): JMST.JM (through |DataDirectory|,
            // as backup and restore copy it from there), Skin.xml, Image\, Diary\, lnks\ and the skin folders.
            AppDomain.CurrentDomain.SetData("DataDirectory", Dir);
            File.Copy(Path.Combine(Bin, "JMST.template"), Path.Combine(Dir, "JMST.JM"), true);
            File.Copy(Path.Combine(Bin, "Config.xml"), Path.Combine(Dir, "Config.xml"), true);
            File.Copy(Path.Combine(Bin, "Skin.xml"), Path.Combine(Dir, "Skin.xml"), true);
            foreach (string d in new[] { "lnks", "JMSkins/默认", "JMSkins/女性", "Image", "Sound" })
                Directory.CreateDirectory(Path.Combine(Dir, d));
            DebugFoldClass.Userid = "";
            DebugFoldClass.Yxuserid = "";
            // Answers every modal window (message boxes and their Yes/No questions) with Yes.
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    f.DialogResult = DialogResult.Yes;
                    answered++;
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            foreach (Form f in hosts) f.Dispose();
        }

        xitongguanli Open()
        {
            var host = new Form { Size = new Size(1000, 700) };
            var page = new xitongguanli();
            host.Controls.Add(page);
            host.Show();
            hosts.Add(host);
            return page;
        }

        T Show<T>(T f) where T : Form
        {
            f.Show();
            hosts.Add(f);
            return f;
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Edits a grid row the way the user does: begin edit, change the cell, end edit.</summary>
        static void Edit(object page, string begin, string end, DataGridView g, int row, string col, object value)
        {
            Call(page, begin, g, new DataGridViewCellCancelEventArgs(g.Columns[col].Index, row));
            g.Rows[row].Cells[col].Value = value;
            if (end != null) Call(page, end, g, new DataGridViewCellEventArgs(g.Columns[col].Index, row));
        }

        static DataRow Boss() { return new BossDAL().selectboss("").Rows[0]; }
        static string Sql(string query) { return new User().GetName("(" + query + ")", "where bianhao='9999'"); }

        static void AddAdmin(string pwd)
        {
            new User().insertus("0001", "zhang", "张三", new jiajiemi().jiami(pwd), "", "", "", "", "", "男", "", "", "", "");
            DebugFoldClass.Userid = "0001";
        }

        [Fact]
        public void StartAndCloseOptionsAndSkinAreWritten()
        {
            var p = Open();
            F<CheckBox>(p, "jm_ckbox_tqyb").Checked = true;
            F<TextBox>(p, "jm_txt_geyan").Text = "天道酬勤";
            F<CheckBox>(p, "jm_ckbox_guanbi").Checked = true;
            F<RadioButton>(p, "jm_rdbtn_tuichu").Checked = true;
            // Backup cannot be switched on without a folder.
            F<CheckBox>(p, "jm_ckbox_beifen").Checked = true;
            Assert.False(F<CheckBox>(p, "jm_ckbox_beifen").Checked);
            F<ComboBox>(p, "jmCboSkin").SelectedItem = "女性";

            DataRow b = Boss();
            Assert.Equal("1", b["tianqi"].ToString());
            Assert.Equal("天道酬勤", b["geyan"].ToString());
            Assert.Equal("2", b["caozuo"].ToString());
            Assert.Equal("0", b["backupxx"].ToString());
            string skin = File.ReadAllText(Path.Combine(Dir, "Skin.xml"));
            Assert.Contains("\"MainSkin\" value=\"女性\"", skin);
            Assert.Contains("\"FormColorR\" value=\"255\"", skin);
        }

        [Fact]
        public void LeadTimesAreWrittenAndReferralNeedsAnInitialMailbox()
        {
            var p = Open();
            F<NumericUpDown>(p, "birthdayDaysUpDown").Value = 5;
            Assert.Equal("5", Boss()["shengritiqian"].ToString());
            F<CheckBox>(p, "jm_ckbox_jrtx").Checked = false;
            Assert.Equal("0", Boss()["jieritiqian"].ToString());

            F<CheckBox>(p, "jm_ckbox_tjhy").Checked = true;
            Assert.False(F<CheckBox>(p, "jm_ckbox_tjhy").Checked);
            Assert.Equal("0", Boss()["tjhy"].ToString());
            Assert.Equal("tabPage4", F<TabControl>(p, "jmTabControl1").SelectedTab.Name);
        }

        [Fact]
        public void HolidayRowIsSavedAndACountryWithProvincesIsKept()
        {
            var p = Open();
            var g = F<DataGridView>(p, "jm_dgv_jieri");
            Call(p, "insertshezhi", "jm_dgv_jieri");
            int r = g.Rows.Count - 1;
            string id = g.Rows[r].Cells["jieriid"].Value.ToString();
            g.Rows[r].Cells["jieriTime"].Value = "2026-03-12";
            Edit(p, "jm_dgv_gjszdqjr_CellBeginEdit", "jm_dgv_gjszdqjr_CellEndEdit", g, r, "jieriName", "植树节");
            DataRow row = new jieritixing().selectdtjr("where jieriid='" + id + "'").Rows[0];
            Assert.Equal("植树节", row["jieriName"].ToString());
            Assert.Equal("2026-03-12", row["jieriTime"].ToString());
            Assert.Equal("0", row["nongli"].ToString());

            var states = F<DataGridView>(p, "stateGrid");
            states.Rows[0].Selected = true;
            Call(p, "deleteshezhi", "jm_dgv_guojia");
            Assert.Equal("1", new State().selectgj("count(*)", "where StateID='001'"));
        }

        /// <summary>A left click on a grid cell as the mouse gives it: down, then up.</summary>
        static void Click(DataGridView g, int row, string col)
        {
            Rectangle r = g.GetCellDisplayRectangle(g.Columns[col].Index, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 3, r.Y + 3, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { e });
        }

        [Fact]
        public void ClickedProvinceListsItsOwnRegions()
        {
            var p = Open();
            F<TabControl>(p, "jmTabControl1").SelectedTab = F<TabPage>(p, "tabPage3");
            Click(F<DataGridView>(p, "stateGrid"), 0, "State");
            var provinces = F<DataGridView>(p, "jm_dgv_shengzhou");
            Click(provinces, 0, "Province");
            Click(provinces, 1, "Province");
            Assert.Equal("上海", F<DataGridView>(p, "jm_dgv_diqu").Rows.Cast<DataGridViewRow>().Single().Cells["CityName"].Value);
        }

        [Fact]
        public void MailboxIsSavedEncryptedAndReadBack()
        {
            AddAdmin("123456");
            var p = Open();
            Call(p, "jm_tsbtn_gerenadd_Click", null, EventArgs.Empty);
            F<ComboBox>(p, "jm_combox_yonghu").SelectedValue = "0001";
            F<ComboBox>(p, "jm_combox_fwq").SelectedValue = "07";
            F<TextBox>(p, "jm_txt_email").Text = "zhang@example.cn";
            F<TextBox>(p, "jm_txt_yxpswd").Text = "mailpw";
            Call(p, "CSHSave_Click", null, EventArgs.Empty);

            DataRow m = new MailDAL().SelectEmail("where mailID='0001'").Rows[0];
            jiajiemi j = new jiajiemi();
            Assert.NotEqual("zhang@example.cn", m["Email"].ToString());
            Assert.Equal("zhang@example.cn", j.jiemi(m["Email"].ToString()));
            Assert.Equal("zhang", j.jiemi(m["MailName"].ToString()));
            Assert.Equal("mailpw", j.jiemi(m["MailPwd"].ToString()));

            var again = F<DataGridView>(Open(), "jm_dgv_youxiang").Rows[0];
            Assert.Equal("zhang@example.cn", again.Cells["Email"].Value);
            Assert.Equal("localhost", again.Cells["smtp"].Value);
            Assert.Equal("2525", again.Cells["duankou"].Value);
        }

        [Fact]
        public void DraggedProgramGetsAShortcutFile()
        {
            string exe = Path.Combine(Dir, "MBINK.exe");
            File.WriteAllText(exe, "");
            try
            {
                var p = Open();
                F<TabControl>(p, "jmTabControl1").SelectedIndex = 4;
                F<ListView>(p, "listView1").Items.Cast<ListViewItem>().Single(i => i.Text == "目标管理").Selected = true;
                Call(p, "GetSelection");
                string lnk = Path.Combine(Dir, "lnks", "目标管理.lnk");
                Assert.Contains(exe, File.ReadAllText(lnk));
            }
            finally
            {
                File.Delete(exe);
            }
        }

        [Fact]
        public void DictionaryEntriesAreAddedRenamedAndDeletedOnlyWhenUnusedAndUnique()
        {
            var f = Show(new Frm_shujuzidian(""));
            Call(f, "toolStripButton_Click", F<ToolStripButton>(f, "tlsp_zhongyaoxing"), EventArgs.Empty);
            var g = F<DataGridView>(f, "jm_dgv");
            Call(f, "insertsjzd");
            int r = g.Rows.Count - 1;
            string id = g.Rows[r].Cells["mxID"].Value.ToString();
            Edit(f, "jm_dgv_CellBeginEdit", "jm_dgv_CellEndEdit", g, r, "name", "核心");
            Assert.Equal("核心", new DataZDMX().selectsjzd("name", "where mxID='" + id + "'"));

            // A second entry of the same name is refused and its name cleared; no third row while one is unnamed.
            Call(f, "insertsjzd");
            int r2 = g.Rows.Count - 1;
            string id2 = g.Rows[r2].Cells["mxID"].Value.ToString();
            Edit(f, "jm_dgv_CellBeginEdit", "jm_dgv_CellEndEdit", g, r2, "name", "核心");
            Assert.Equal("0", new DataZDMX().selectsjzd("count(*)", "where mxID='" + id2 + "'"));
            Assert.Equal("", g.Rows[r2].Cells["name"].Value);
            Call(f, "insertsjzd");
            Assert.Equal(r2 + 1, g.Rows.Count);
            g.Rows.RemoveAt(r2);

            Edit(f, "jm_dgv_CellBeginEdit", "jm_dgv_CellEndEdit", g, r, "name", "关键");
            Assert.Equal("关键", new DataZDMX().selectsjzd("name", "where mxID='" + id + "'"));

            // An entry a goal uses (as its 目标分类) is kept; unused, it goes.
            new User().UpdateUser("insert into Target(TargetID,biaoti,mblx) values('01','周报','" + id + "')");
            g.ClearSelection();
            g.Rows[r].Selected = true;
            Call(f, "deletesjzd");
            Assert.Equal("1", new DataZDMX().selectsjzd("count(*)", "where mxID='" + id + "'"));
            new User().UpdateUser("delete from Target");
            Call(f, "deletesjzd");
            Assert.Equal("0", new DataZDMX().selectsjzd("count(*)", "where mxID='" + id + "'"));
        }

        [Fact]
        public void BackupIsRestoredOverChangedData()
        {
            string bak = Path.Combine(Path.GetTempPath(), "xtfwbak" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bak);
            File.WriteAllText(Path.Combine(Dir, "Sound", "t.wav"), "音");
            new BossDAL().UpdateBoss("update Boss set geyan='备份前'");

            var b = Show(new Frm_beifen());
            F<TextBox>(b, "jm_txt_Path").Text = bak;
            Call(b, "jm_btn_Copy_Click", null, EventArgs.Empty);
            Assert.True(F<Thread>(b, "t").Join(30000));
            Assert.True(File.Exists(Path.Combine(bak, "JMDATA", "JMST.JM")));
            Assert.True(File.Exists(Path.Combine(bak, "JMDATA", "Sound", "t.wav")));
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Boss()["beifenriqi"].ToString());

            new BossDAL().UpdateBoss("update Boss set geyan='备份后'");
            File.Delete(Path.Combine(Dir, "Sound", "t.wav"));
            var h = Show(new Frm_huifu());
            F<TextBox>(h, "jm_txt_Path").Text = Path.Combine(bak, "JMDATA");
            Call(h, "jm_btn_huifu_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.Yes, h.DialogResult);
            Assert.Equal("备份前", Boss()["geyan"].ToString());
            Assert.True(File.Exists(Path.Combine(Dir, "Sound", "t.wav")));
        }

        [Fact]
        public void ResetEmptiesDataTablesAndImagesButKeepsAssets()
        {
            new User().UpdateUser("insert into linkman(linkmanID,linkmanName) values('000001','李')");
            new User().UpdateUser("insert into kehu(kehuID,kehuName) values('000001','某公司')");
            new BossDAL().UpdateBoss("update Boss set RJFWPassword='x'");
            File.WriteAllText(Path.Combine(Dir, "Image", "a.png"), "");
            File.WriteAllText(Path.Combine(Dir, "Image", "assets.png"), "");

            var f = Show(new FrmHuanYuan());
            Call(f, "jm_btn_OK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.Yes, f.DialogResult);
            Assert.Equal("00", Sql("select count(*) from linkman") + Sql("select count(*) from kehu"));
            Assert.Equal("", Boss()["RJFWPassword"].ToString());
            Assert.False(File.Exists(Path.Combine(Dir, "Image", "a.png")));
            Assert.True(File.Exists(Path.Combine(Dir, "Image", "assets.png")));
        }

        [Fact]
        public void PasswordChangesOnlyWithRightOldPasswordAndMatchingLongEnoughNewOne()
        {
            AddAdmin("123456");
            var f = Show(new Frm_updatepassword());
            string[][] tries = { new[] { "000000", "abcdef", "abcdef" }, new[] { "123456", "abc", "abc" }, new[] { "123456", "abcdef", "abcdeg" } };
            foreach (string[] t in tries.Concat(new[] { new[] { "123456", "abcdef", "abcdef" } }))
            {
                Assert.Equal(new jiajiemi().jiami("123456"), new User().GetName("dengluPwd", "where bianhao='0001'"));
                F<TextBox>(f, "jm_txt_jiu").Text = t[0];
                F<TextBox>(f, "jm_txt_xin").Text = t[1];
                F<TextBox>(f, "jm_txt_queren").Text = t[2];
                Call(f, "jm_btn_z_Click", null, EventArgs.Empty);
            }
            Assert.Equal(new jiajiemi().jiami("abcdef"), new User().GetName("dengluPwd", "where bianhao='0001'"));
            Assert.Equal("1", Sql("select count(*) from xinxitongbu where tbtype='Users'"));
        }
    
        [Fact]
        public void FamilyMemberIsAddedOnlyWithAValidAge()
        {
            var f = Show(new Frm_jiatingchengyuan());
            F<TextBox>(f, "jm_txt_zsname").Text = "李娜";
            F<TextBox>(f, "jm_txt_age").Text = "三十";
            Call(f, "jm_btn_z_Click", null, EventArgs.Empty);
            Assert.Equal("0", new User().GetName("count(*)", "where zsname='李娜'"));
            F<TextBox>(f, "jm_txt_age").Text = "30";
            Call(f, "jm_btn_z_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            DataRow u = new User().UserFill("*", "where zsname='李娜'").Rows[0];
            Assert.Equal("30", u["Age"].ToString());
            Assert.Equal("0", u["pdadmin"].ToString());
        }

        /// <summary>A one-message SMTP sink on a free local port; returns the lines the client sent.</summary>
        static List<string> Sink(out int port)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            List<string> lines = new List<string>();
            new Thread(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    StreamReader r = new StreamReader(c.GetStream());
                    StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    w.WriteLine("220 sink");
                    bool data = false;
                    for (string line; (line = r.ReadLine()) != null; )
                    {
                        lock (lines) lines.Add(line);
                        string cmd = line.ToUpperInvariant();
                        if (data) { if (line == ".") { data = false; w.WriteLine("250 ok"); } }
                        else if (cmd == "DATA") { data = true; w.WriteLine("354 go"); }
                        else if (cmd == "QUIT") { w.WriteLine("221 bye"); break; }
                        else w.WriteLine("250 ok");
                    }
                }
                l.Stop();
            }) { IsBackground = true }.Start();
            return lines;
        }

        [Fact]
        public void ReferralMailReachesTheFriendThroughTheUsersServer()
        {
            int port;
            List<string> got = Sink(out port);
            AddAdmin("123456");
            var thrown = new List<Exception>();
            ThreadExceptionEventHandler note = (s, e) => thrown.Add(e.Exception);
            Application.ThreadException += note;
            // With no mailbox yet the form opens, its sender box empty.
            Assert.Equal(-1, F<ComboBox>(Show(new Frm_TuiJianYouJian()), "jm_cbox_FEmail").SelectedIndex);
            Application.ThreadException -= note;
            Assert.Empty(thrown);
            jiajiemi j = new jiajiemi();
            new MailDAL().InsertMail("0001", "0001", j.jiami("zhang@example.cn"), j.jiami("zhang"), j.jiami("mailpw"), "07", "1");
            new User().UpdateUser("update duankou set server='" + port + "' where bianhaoID='07'");
            new User().UpdateUser("insert into linkman(linkmanID,linkmanName,ming,EmailOne,EmailTwo) values('000001','李','四','li@example.cn','')");

            var f = Show(new Frm_TuiJianYouJian());
            Call(f, "ftq_ClickGD", "", "李四", "000001");
            F<TextBox>(f, "jm_txt_fjrname").Text = "张三";
            Assert.Contains("李四", F<TextBox>(f, "txtEContent").Text);
            // A port that is no number fails the send with its message and leaves the form open.
            new User().UpdateUser("update duankou set server='' where bianhaoID='07'");
            int before = answered;
            Call(f, "btnSend_Click", null, EventArgs.Empty);
            while (F<Thread>(f, "trd").IsAlive) { Application.DoEvents(); Thread.Sleep(50); }
            Assert.False(f.IsDisposed);
            Assert.Equal(before + 1, answered);
            new User().UpdateUser("update duankou set server='" + port + "' where bianhaoID='07'");
            // A second click while the send runs starts no second send.
            Call(f, "btnSend_Click", null, EventArgs.Empty);
            Thread send = F<Thread>(f, "trd");
            Call(f, "btnSend_Click", null, EventArgs.Empty);
            Assert.Same(send, F<Thread>(f, "trd"));
            for (int i = 0; i < 600 && !f.IsDisposed; i++) { Application.DoEvents(); Thread.Sleep(50); }
            lock (got)
            {
                Assert.Contains("MAIL FROM:<zhang@example.cn>", got);
                Assert.Contains("RCPT TO:<li@example.cn>", got);
            }
        }
    }
}
