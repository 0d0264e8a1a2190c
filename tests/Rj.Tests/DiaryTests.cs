using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dal;
using norneto;
using rj;
using Xunit;

namespace Rj.Tests
{
    /// <summary>The diary page in a host form, driven through its own handlers, on a fresh database.</summary>
    public class DiaryTests : IDisposable
    {
        static readonly string Dir = Application.StartupPath, Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");
        readonly List<Form> hosts = new List<Form>();
        readonly List<string> dialogs = new List<string>();
        readonly Timer answer = new Timer { Interval = 100 };

        public DiaryTests()
        {
            // The code reads Config.xml, DataQuery.xml and xq\123.jpg and keeps Diary\ beside the program (here the
            // test host); the connection string names |DataDirectory|\JMST.JM, a fresh copy in a folder of its own.
            string data = Path.Combine(Path.GetTempPath(), "rj" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            File.Copy(Path.Combine(Bin, "JMST.JM"), Path.Combine(data, "JMST.JM"));
            AppDomain.CurrentDomain.SetData("DataDirectory", data);
            File.Copy(Path.Combine(Bin, "Config.xml"), Path.Combine(Dir, "Config.xml"), true);
            File.Copy(Path.Combine(Bin, "DataQuery.xml"), Path.Combine(Dir, "DataQuery.xml"), true);
            Directory.CreateDirectory(Path.Combine(Dir, "xq"));
            File.Copy(Path.Combine(Bin, "xq", "123.jpg"), Path.Combine(Dir, "xq", "123.jpg"), true);
            if (Directory.Exists(Path.Combine(Dir, "Diary"))) Directory.Delete(Path.Combine(Dir, "Diary"), true);
            // Answers every modal window (message boxes, the membership prompt) with Yes and notes its title.
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogs.Add(f.Text);
                    f.DialogResult = DialogResult.Yes;
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            foreach (Form f in hosts) f.Dispose();
        }

        DiaryLV Open()
        {
            var host = new Form { Size = new Size(1000, 700) };
            var page = new DiaryLV();
            host.Controls.Add(page);
            host.Show();
            hosts.Add(host);
            return page;
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        static T F<T>(object o, string name)
        {
            return (T) o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static RichTextBox Body(DiaryLV p) { return F<JMControls.JMUCToolRichText>(p, "jm_trt_Content").Richtextbox; }
        static string Count(DiaryLV p) { return F<Label>(p, "jm_lb_BiShu").Text; }
        static DataRow Row(string id) { return new Diary().DiaryFill("*", "where DiaryID='" + id + "'").Rows[0]; }

        /// <summary>Types an entry into the page (date "" keeps the box as it is) and saves it the way leaving the editor does.</summary>
        static string Write(DiaryLV p, string theme, string body, string type, string date = "", int mood = 0, int weather = 0)
        {
            if (date != "") F<TextBox>(p, "jm_dtp_DiaryDate").Text = date;
            F<ComboBox>(p, "jm_cbox_diarytype").SelectedValue = type;
            F<TextBox>(p, "jm_txt_Theme").Text = theme;
            F<PictureBox>(p, "jm_pb_xinqing").Tag = F<DataGridView>(p, "jm_dgv_xinqing").Rows[0].Cells[mood].Tag;
            F<PictureBox>(p, "jm_pb_Weather").Tag = F<DataGridView>(p, "jm_dgv_Weather").Rows[0].Cells[weather].Tag;
            Body(p).Text = body;
            string id = F<TextBox>(p, "jm_txt_DiaryID").Text;
            Call(p, "jm_trt_Content_Leave", null, EventArgs.Empty);
            return id;
        }

        static void Show(DiaryLV p, string id, string type)
        {
            Call(p, "jm_ucp_xianshi_AfterSelect", id, "", type, "Left", 0, 0, false);
        }

        [Fact]
        public void NewEntryIsArchivedAndReadBackAfterRestart()
        {
            var p = Open();
            string id = Write(p, "春游", "公园散步 A walk in the park.", "01");

            DataRow row = Row(id);
            Assert.Equal(Today, row["Diarydate"].ToString());
            Assert.Equal("春游", row["Theme"].ToString());
            Assert.Equal("0", row["shanchu"].ToString());
            Assert.True(File.Exists(Path.Combine(Dir, "Diary", id + ".rar")));
            Assert.False(Directory.Exists(Path.Combine(Dir, "Diary", id)));

            hosts[0].Close();
            var again = Open();
            Show(again, id, "工作");
            Assert.Equal("公园散步 A walk in the park.", Body(again).Text.Trim());
            Assert.Equal("春游", F<TextBox>(again, "jm_txt_Theme").Text);
            Assert.Equal(Today, F<TextBox>(again, "jm_dtp_DiaryDate").Text);

            // A save that finds its row gone keeps the stored body.
            new Diary().DiaryUpdate("delete from Diary where DiaryID='" + id + "'");
            Body(again).Text = "改过";
            Call(again, "jm_trt_Content_Leave", null, EventArgs.Empty);
            Assert.True(File.Exists(Path.Combine(Dir, "Diary", id + ".rar")));
            // An insert refused because its ID was taken meanwhile stays in add mode.
            var third = Open();
            new Diary().DiaryUpdate("insert into Diary(DiaryID,shanchu) values('" + F<TextBox>(third, "jm_txt_DiaryID").Text + "','0')");
            Write(third, "秋游", "爬山", "01");
            Assert.Equal("ADD", F<string>(third, "moshi"));
        }

        [Fact]
        public void ImportedRtfJoinsTheEntrysChineseBody()
        {
            var p = Open();
            string id = Write(p, "春游", "今天完成了计划", "01");
            // The saved entry reopened, the caret at the end of its body (a click below the text).
            Show(p, id, "工作");
            Body(p).SelectionStart = Body(p).TextLength;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rtf");
            File.WriteAllText(file, @"{\rtf1\ansi{\fonttbl\f0\fswiss Helvetica;}\f0\pard Imported text\par}");
            var dialog = F<OpenFileDialog>(p, "ofdone");
            dialog.FileName = file;
            // The file dialog is answered with its Open button, as the user does.
            answer.Stop();
            var open = new Timer { Interval = 100 };
            open.Tick += (s, e) =>
            {
                open.Stop();
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            };
            open.Start();
            Call(p, "DaoRu");
            answer.Start();
            Assert.Equal("今天完成了计划Imported text", Body(p).Text.Trim());
        }

        [Fact]
        public void PlainChineseTextPastedIntoTheBodyIsKept()
        {
            // Another program's plain text: Mono lists it under RTF too.
            var data = new DataObject();
            data.SetData(DataFormats.Text, "我们去公园");
            data.SetData(DataFormats.Rtf, "我们去公园");
            Clipboard.SetDataObject(data);
            var p = Open();
            string id = Write(p, "春游", "今天", "01");
            Body(p).SelectionStart = Body(p).TextLength;
            Key(Body(p), Keys.Control | Keys.V);
            Call(p, "jm_trt_Content_Leave", null, EventArgs.Empty);
            hosts[0].Close();
            var again = Open();
            Show(again, id, "工作");
            Assert.Equal("今天我们去公园", Body(again).Text.Trim());
        }

        [Fact]
        public void ChineseCopiedAndCutInTheBodyIsPastedBack()
        {
            var p = Open();
            Write(p, "春游", "今天天气很好", "01");
            Body(p).Select(0, 2);
            Key(Body(p), Keys.Control | Keys.C);
            Body(p).Select(Body(p).TextLength, 0);
            Key(Body(p), Keys.Control | Keys.V);
            Assert.Equal("今天天气很好今天", Body(p).Text.Trim());
            Body(p).Select(2, 2);
            Key(Body(p), Keys.Control | Keys.X);
            Assert.Equal("今天很好今天", Body(p).Text.Trim());
            Body(p).Select(0, 0);
            Key(Body(p), Keys.Shift | Keys.Insert);
            Assert.Equal("天气今天很好今天", Body(p).Text.Trim());
        }

        [Fact]
        public void ALineBreakCopiedAndPastedOnTheFirstLineKeepsTheBodyUsable()
        {
            var p = Open();
            Write(p, "春天", "", "01");
            Body(p).SelectedText = "春天来了 ok\n";
            Body(p).Select(0, 2);
            Key(Body(p), Keys.Control | Keys.C);
            Body(p).Select(7, 0);
            Key(Body(p), Keys.Control | Keys.V);
            Body(p).SelectedText = "X";
            Assert.Equal("春天来了 ok春天X", Body(p).Text.Trim());
        }

        /// <summary>A key as the editor's key handling receives it.</summary>
        static void Key(RichTextBox box, Keys keys)
        {
            typeof(RichTextBox).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new Message(), keys });
        }

        [Fact]
        public void EachListFilterNarrowsTheList()
        {
            var p = Open();
            DateTime old = DateTime.Today.AddDays(-400), last = DateTime.Today.AddDays(-35);
            Write(p, "alpha", "a", "01");
            Call(p, "jm_tsbtn_Add_Click", null, EventArgs.Empty);
            Write(p, "beta", "b", "02", old.ToString("yyyy-MM-dd"), 1, 1);
            Call(p, "jm_tsbtn_Add_Click", null, EventArgs.Empty);
            Write(p, "gamma", "c", "01", last.ToString("yyyy-MM-dd"));
            Action<string> tab = name => Call(p, name == "jm_pb_work" || name == "jm_pb_shiren" ? "jm_pb_work_Click" : "jm_pb_today_Click", F<PictureBox>(p, name), EventArgs.Empty);

            tab("jm_pb_quanbu"); Assert.Equal("当前记录：3篇", Count(p));
            tab("jm_pb_work"); Assert.Equal("当前记录：2篇", Count(p));
            tab("jm_pb_shiren"); Assert.Equal("当前记录：1篇", Count(p));
            tab("jm_pb_quanbu"); tab("jm_pb_today"); Assert.Equal("当前记录：1篇", Count(p));
            tab("jm_pb_zhou"); Assert.Equal("当前记录：1篇", Count(p));
            tab("jm_pb_yue"); Assert.Equal("当前记录：1篇", Count(p));
            tab("jm_pb_nian"); Assert.Equal(last.Year == DateTime.Today.Year ? "当前记录：2篇" : "当前记录：1篇", Count(p));

            tab("jm_pb_quanbu");
            F<ToolStripComboBox>(p, "jm_tscbox_Type").Text = "主题";
            Call(p, "jm_tscbox_Type_DropDownClosed", null, EventArgs.Empty);
            Assert.True(F<ToolStripTextBox>(p, "jm_tstxt_zhi").Width > 50);
            F<ToolStripTextBox>(p, "jm_tstxt_zhi").Text = "amm";
            Call(p, "jm_tsbtn_Select_Click", null, EventArgs.Empty);
            Assert.Equal("当前记录：1篇", Count(p));

            tab("jm_pb_quanbu");
            F<ToolStripComboBox>(p, "jm_tscbox_DiaryType").Text = "私人";
            Call(p, "jm_tscbox_DiaryType_DropDownClosed", null, EventArgs.Empty);
            Assert.Equal("当前记录：1篇", Count(p));

            foreach (string grid in new[] { "jm_dgv_xinqing", "jm_dgv_Weather" })
            {
                tab("jm_pb_quanbu");
                p.GetType().GetField(grid == "jm_dgv_xinqing" ? "panduanXQ" : "panduanTQ", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p, "查询");
                Call(p, grid + "_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("当前记录：1篇", Count(p));
            }

            tab("jm_pb_quanbu");
            Call(p, "jm_mc_Date_DateSelected", null, new DateRangeEventArgs(old, old));
            Assert.Equal("当前记录：1篇", Count(p));

            tab("jm_pb_quanbu");
            Call(p, "ContextMenu_MenueClike", ClikeType.Select, "", last.ToString("yyyy-MM-dd"), Today);
            Assert.Equal("当前记录：2篇", Count(p));
        }

        [Fact]
        public void AnEntryBegunFromTheContextMenuTakesATypedThemeAndIsListedUnderToday()
        {
            var p = Open();
            F<TextBox>(p, "jm_txt_Theme").Focus();
            Call(p, "ContextMenu_MenueClike", ClikeType.Add, "", "", "");
            var theme = F<TextBox>(p, "jm_txt_Theme");
            foreach (char c in "Work day") theme.SelectedText = c.ToString();
            Assert.Equal("Work day", theme.Text);
            string id = Write(p, "右键", "z", "01");
            Assert.Equal(Today, Row(id)["Diarydate"].ToString());
            Call(p, "jm_pb_today_Click", F<PictureBox>(p, "jm_pb_today"), EventArgs.Empty);
            Assert.Equal("当前记录：1篇", Count(p));
        }

        [Fact]
        public void DeleteKeepsTheRowAndArchiveButDropsItFromTheList()
        {
            var p = Open();
            string id = Write(p, "删掉的", "x", "01");
            Show(p, id, "工作");
            Call(p, "jm_tsbtn_Delete_Click", null, EventArgs.Empty);

            Assert.Equal(Today, Row(id)["shanchu"].ToString());
            Assert.True(File.Exists(Path.Combine(Dir, "Diary", id + ".rar")));
            Assert.Equal("当前记录：0篇", Count(p));
            Assert.Equal("", Body(p).Text);
        }

        [Fact]
        public void PrivateDiariesStayClosedWithoutMembership()
        {
            var p = Open();
            string id = Write(p, "秘密", "私事", "02");

            // 日记类型维护 marks 私人 as private.
            var types = new FrmLBXQTQ();
            types.Show();
            var grid = F<DataGridView>(types, "jm_dgv");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Diaryname"].Value.ToString() == "私人").Cells["Diaryname"];
            F<CheckBox>(types, "jm_ckb_FWSZ").Checked = true;
            Call(types, "jm_btn_Update_Click", null, EventArgs.Empty);
            types.Close();
            Assert.Equal("1", new DiaryType().DiaryTypeSelect("FWSZ", "where DiaryID='02'"));

            Call(p, "jm_tsbtn_Add_Click", null, EventArgs.Empty);
            Show(p, id, "私人");
            Assert.Contains("加入会员", dialogs);
            Assert.Equal("", Body(p).Text);
            Assert.NotEqual(id, F<TextBox>(p, "jm_txt_DiaryID").Text);

            // A new private entry is filed under the first non-private type instead.
            DiaryLV q = Open();
            string other = Write(q, "又一个", "y", "02");
            Assert.Equal("01", Row(other)["DiaryType"].ToString());
        }

        [Fact]
        public void ClosingThePageRemovesTheOpenedEntrysFolder()
        {
            var p = Open();
            string id = Write(p, "t", "body", "01");
            Show(p, id, "工作");
            string folder = Path.Combine(Dir, "Diary", id);
            Assert.True(Directory.Exists(folder));
            p.Location = new Point(10, 10);
            Assert.True(Directory.Exists(folder));

            hosts[0].Close();
            Assert.False(Directory.Exists(folder));
        }
    }
}
