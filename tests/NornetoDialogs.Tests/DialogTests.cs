using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using dal;
using norneto;
using Xunit;

namespace NornetoDialogs.Tests
{
    /// <summary>
    /// Each test gets a fresh copy of the shipped JMST.JM in a folder of its own (|DataDirectory|), and drives a
    /// dialog through its own handlers, as its buttons would.
    /// </summary>
    public class DialogTests
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "fdlg" + Guid.NewGuid().ToString("N"));

        public DialogTests()
        {
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path.Combine(Application.StartupPath, "Config.xml"), true);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JMST.JM"), Path.Combine(dir, "JMST.JM"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }

        private static object Call(object form, string handler, params object[] args)
        {
            return form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static string Str(string sql)
        {
            DataTable dt = new TableDAL().Fill(sql);
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }

        private static void AddFriend(string id, string name, string ming, string email)
        {
            new TableDAL().Exec("insert into linkman(linkmanID,linkmanName,ming,EmailOne,xiangxifenzu,shanchu) values(@p0,@p1,@p2,@p3,'0101','0')", id, name, ming, email);
        }

        [Fact]
        public void ConfirmDeleteMovesOnlyTheCheckedRowsToTheRecycleBin()
        {
            AddFriend("0001", "张", "三", "");
            AddFriend("0002", "李", "四", "");
            ConfirmDeleteForm f = new ConfirmDeleteForm("'0001','0002'", DRType.联系人);
            Get<CheckedListBox>(f, "jm_clb").SetItemChecked(1, false);
            Call(f, "jm_btn_ok_Click", null, EventArgs.Empty);
            Assert.Equal("'0001'", f.deleteid);
            // Soft delete: the caller reads the deleted rows back by deleteid to take them off its grid.
            Assert.Equal("2", Str("select count(*) from linkman"));
            Assert.Equal("李", Str("select linkmanName from linkman where shanchu='0'"));
        }

        [Fact]
        public void ExportedFriendsComeBackAsNewLiveRowsOnImport()
        {
            AddFriend("0001", "张", "三", "a,\"b\"\r\nc@x.cn");
            AddFriend("0002", "李", "四", "li@x.cn");
            DataGridView g = new DataGridView { AllowUserToAddRows = false };
            g.Columns.Add("linkmanID", "编号");
            g.Rows.Add("0001");
            g.Rows.Add("0002");
            DRType type = DRType.联系人;
            string file = Path.Combine(dir, "好友.csv");
            FrmDC dc = new FrmDC(g, type);
            Get<TextBox>(dc, "jm_txt_file").Text = file;
            Call(dc, "jm_btn_ok_Click", null, EventArgs.Empty);

            FrmDR dr = new FrmDR(type);
            Get<TextBox>(dr, "jm_txt_file").Text = file;
            Call(dr, "jm_btn_ok_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.Yes, dr.DialogResult);
            DataTable dt = new TableDAL().Fill("select linkmanName,EmailOne,xiangxifenzu,shanchu from linkman where linkmanID not in('0001','0002') order by linkmanID");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("张", dt.Rows[0]["linkmanName"]);
            Assert.Equal("a,\"b\"\r\nc@x.cn", dt.Rows[0]["EmailOne"]);
            Assert.Equal("0101", dt.Rows[1]["xiangxifenzu"]);
            Assert.Equal("0", dt.Rows[1]["shanchu"]);
        }

        [Fact]
        public void MailPasswordIsStoredEncrypted()
        {
            new MailDAL().InsertMail("0001", "9999", "e", "n", "", "01", "1");
            FrmMailPwd f = new FrmMailPwd("me@x.cn", "日程", "0001");
            Get<TextBox>(f, "jm_txt_pwd").Text = "secret";
            Call(f, "jm_btn_ok_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("secret", new jiajiemi().jiemi(new MailDAL().SelectEmail("MailPwd", "where mailID='0001'")));
        }

        [Fact]
        public void PickerFiltersByTheLabelledColumnAndHandsBackNameAndId()
        {
            AddFriend("0001", "张", "三", "zs@x.cn");
            AddFriend("0002", "李", "四", "ls@x.cn");
            KnowledgePicker f = new KnowledgePicker("select linkmanName+ming as 好友姓名,EmailOne as 好友邮箱 from linkman where EmailOne<>'' and shanchu='0'",
                "好友姓名：", "linkmanName+ming", "linkmanID", "提取好友", "txt", "rm.Frm_lianxirenadd", "rm.dll", new object[] { "", false });
            string got = "";
            f.ClickGD += (sender, name, id) => got = sender + "|" + name + "|" + id;
            f.Show();
            Get<TextBox>(f, "jm_txt_name").Text = "李";
            DataGridView g = Get<DataGridView>(f, "jm_dgv");
            Assert.Equal(1, g.Rows.Count);
            g.CurrentCell = g.Rows[0].Cells[0];
            Call(f, "jm_btn_ok_Click", null, EventArgs.Empty);
            f.Close();
            Assert.Equal("txt|ls@x.cn|李四", got);
        }

        [Fact]
        public void AddedPictureGetsTheNextIdAndTheFileName()
        {
            string png = Path.Combine(dir, "大笑.png");
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(2, 2)) b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            FrmXinQing f = new FrmXinQing("心情维护", "xinqing", "xinqingname", "xinqingID");
            int before = Get<DataGridView>(f, "jm_dgv").Rows.Count;
            Call(f, "AddPhoto", png);
            string id = (before + 1).ToString("00");
            Assert.Equal("大笑", Str("select xinqingname from xinqing where xinqingID='" + id + "'"));
            Assert.Equal(File.ReadAllBytes(png), (byte[])new TableDAL().Fill("select Photos from xinqing where xinqingID='" + id + "'").Rows[0][0]);
            Assert.Equal(before + 1, Get<DataGridView>(f, "jm_dgv").Rows.Count);
        }

        [Fact]
        public void AnEmptyNameIsRefusedAndTheDialogKeepsTheOldName()
        {
            FrmXinQing f = new FrmXinQing("心情维护", "xinqing", "xinqingname", "xinqingID");
            f.Show();
            DataGridView g = Get<DataGridView>(f, "jm_dgv");
            g.CurrentCell = g.Rows[0].Cells[2];
            g.BeginEdit(true);
            g.EditingControl.Text = "";
            // Enter ends the edit, as the user presses it.
            string shown = global::Tests.Shared.TestSupport.Answer(DialogResult.OK, () =>
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { Keys.Enter }));
            Application.DoEvents();
            Assert.Contains("名称不能为空", shown);
            Assert.Equal("开心", g.Rows[0].Cells[2].Value);
            Assert.Equal("开心", Str("select xinqingname from xinqing where xinqingID='01'"));
            f.Close();
        }

        [Fact]
        public void CustomServerIsSavedAndHandedBackById()
        {
            FrmSmtp f = new FrmSmtp();
            string got = "";
            f.ClickTiQu += text => got = text;
            f.Show();
            fuwuqishezhi c = Get<fuwuqishezhi>(f, "fuwuqishezhi1");
            Call(c, "jm_btn_add_Click", null, EventArgs.Empty);
            DataGridView g = Get<DataGridView>(c, "jm_dgv");
            g.CurrentRow.Cells[1].Value = "smtp.example.cn";
            g.CurrentRow.Cells[2].Value = "465";
            Call(c, "jm_btn_tiqu_Click", null, EventArgs.Empty);
            Assert.NotEqual("", got);
            Assert.Equal("smtp.example.cn", new duankouDAL().SelectDuankou("smtp", "and bianhaoID='" + got + "'"));
            Assert.Equal("465", new duankouDAL().GetServer("where bianhaoID='" + got + "'"));
        }
    }
}
