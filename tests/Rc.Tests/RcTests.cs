using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dal;
using Mono.Data.Sqlite;
using norneto;
using rc;
using Xunit;

namespace Rc.Tests
{
    /// <summary>RCINK's window, its task list and the rc dialogs, driven through their own handlers on a fresh database.</summary>
    public class RcTests : IDisposable
    {
        static readonly string Dir = Application.StartupPath, Bin = AppDomain.CurrentDomain.BaseDirectory;
        readonly string db;
        readonly List<Form> hosts = new List<Form>();
        /// <summary>What to do with a modal window of a type; any other modal (message boxes) is answered Yes.</summary>
        readonly Dictionary<Type, Action<Form>> modal = new Dictionary<Type, Action<Form>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer answer = new Timer { Interval = 100 };

        public RcTests()
        {
            string data = Path.Combine(Path.GetTempPath(), "rc" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            db = Path.Combine(data, "JMST.JM");
            File.Copy(Path.Combine(Bin, "JMST.template"), db);
            AppDomain.CurrentDomain.SetData("DataDirectory", data);
            if (!File.Exists(Path.Combine(Dir, "Config.xml"))) File.Copy(Path.Combine(Bin, "Config.xml"), Path.Combine(Dir, "Config.xml"));
            File.Copy(Path.Combine(Bin, "task.template"), Path.Combine(Dir, "task.xml"), true);
            Sql("insert into Users(bianhao,YongName,zsname,pdadmin) values('0001','zhang','张三','1')");
            DebugFoldClass.Userid = "0001";
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    Action<Form> act;
                    if (modal.TryGetValue(f.GetType(), out act)) f.BeginInvoke(act, f);
                    else f.DialogResult = DialogResult.Yes;
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            foreach (Form f in hosts) f.Dispose();
        }

        void Sql(string sql)
        {
            using (var con = new SqliteConnection("Data Source=" + db))
            {
                con.Open();
                new SqliteCommand(sql, con).ExecuteNonQuery();
            }
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        T Open<T>(T f) where T : Form
        {
            f.Show();
            hosts.Add(f);
            return f;
        }

        /// <summary>Clicks the left-panel entry with that text, as the user does.</summary>
        static void Click(Control lrc, string text)
        {
            Control lb = lrc.Controls.Cast<Control>().Single(c => c.Text == text && c.Name != "");
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lb, new object[] { EventArgs.Empty });
        }

        static string Names(UCTask t)
        {
            return string.Join(",", F<DataGridView>(t, "jm_dgv_task").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["taskName"].Value).OrderBy(x => x));
        }

        void Tasks()
        {
            Sql("insert into task(taskID,taskName,foundriqi,type,savestartup,administercycle,shanchu) values"
                + "('202601010001','周报','2026-01-01','1','0','000403','0'),('202601010002','晨会','2026-01-01','0','0','000402','0'),"
                + "('202601010003','年检','2026-01-01','1','0','000405','0'),('202601010004','旧事','2026-01-01','1','0','000402','2026-01-02')");
        }

        [Fact]
        public void LeftPanelFiltersNarrowTheTaskList()
        {
            Tasks();
            var form = Open(new RCINK.Form1());
            var lrc = F<Control>(form, "lrc");
            var list = F<UCTask>(form, "taskLV");
            Assert.Equal("周报,年检,晨会", Names(list));

            Click(lrc, "任务");
            Assert.Equal("周报,年检", Names(list));
            Assert.Equal(DebugFoldClass.Colorskin, lrc.Controls["type='1'"].BackColor);
            Click(lrc, "每年");
            Assert.Equal("年检", Names(list));
            Click(lrc, "每年");
            Click(lrc, "日程");
            Assert.Equal("晨会", Names(list));
            Assert.NotEqual(DebugFoldClass.Colorskin, lrc.Controls["type='1'"].BackColor);

            // 完成 marks the selected task done; the done-state entries then part it from the rest.
            Call(list, "jm_tsbtn_wc_Click", null, EventArgs.Empty);
            Click(lrc, "日程");
            Click(lrc, "已完成");
            Assert.Equal("晨会", Names(list));
            Click(lrc, "未完成");
            Assert.Equal("周报,年检", Names(list));
        }

        [Fact]
        public void MailTaskIsStoredWithItsFieldsAndEdited()
        {
            Sql("insert into mail(mailID,bianhao,Email,MailName,MailPwd,smtp) values('0001','0001','" + new jiajiemi().jiami("me@localhost") + "','me','pw','07')");
            Sql("insert into linkman(linkmanID,linkmanName,ming,EmailOne,shanchu) values('000001','李','四','lisi@localhost','0')");
            var form = Open(new RCINK.Form1());
            var lrc = F<Control>(form, "lrc");
            var list = F<UCTask>(form, "taskLV");
            Click(lrc, "日程");
            Click(lrc, "每周");
            string picked = null;
            modal[typeof(KnowledgePicker)] = f => { F<DataGridView>(f, "jm_dgv").CurrentCell = F<DataGridView>(f, "jm_dgv").Rows[0].Cells[0]; Call(f, "jm_btn_ok_Click", null, EventArgs.Empty); };
            modal[typeof(FrmSendMail)] = f =>
            {
                F<ComboBox>(f, "jm_cbox_FEmail").SelectedValue = "0001";
                Call(f, "button4_Click", null, EventArgs.Empty);
                picked = F<TextBox>(f, "txtSEmail").Text;
                F<TextBox>(f, "txtETitle").Text = "周会";
                F<TextBox>(f, "txtEContent").Text = "周五开会";
                F<TextBox>(f, "jmTextBoxfujian").Text = "/tmp/议程.txt";
                Call(f, "btnSend_Click", null, EventArgs.Empty);
            };
            Call(list, "jm_tsbtn_mail_Click", null, EventArgs.Empty);

            Assert.Equal("lisi@localhost", picked);
            DataRow row = new TQSelect().WLDW("select * from task").Rows.Cast<DataRow>().Single();
            Assert.Equal("0,000403,0001,lisi@localhost,周会,周会,周五开会,/tmp/议程.txt,0", string.Join(",", new[] { "type", "administercycle",
                "fangEMail", "shouEMail", "taskName", "zhuti", "neirong", "fujiang", "savestartup" }.Select(c => row[c].ToString())));
            Assert.Equal("周会", Names(list));

            // Double-clicking the task opens its mail settings filled in; saving changes the stored mail.
            string shown = null;
            modal[typeof(FrmSendMail)] = f =>
            {
                shown = F<TextBox>(f, "txtSEmail").Text + "|" + F<ComboBox>(f, "jm_cbox_FEmail").Text;
                F<TextBox>(f, "txtETitle").Text = "改期";
                Call(f, "btnSend_Click", null, EventArgs.Empty);
            };
            Call(list, "jm_dgv_task_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("lisi@localhost|me@localhost", shown);
            Assert.Equal("改期,周五开会", new taskDAL().selecttask("zhuti||','||neirong", ""));
        }

        [Fact]
        public void SavedCustomQueryFiltersTheList()
        {
            Tasks();
            var list = F<UCTask>(Open(new RCINK.Form1()), "taskLV");
            Call(list, "jm_tsbtn_cx_Click", null, EventArgs.Empty);
            var f = Application.OpenForms.OfType<Frm_CustomQuery>().Single(q => q.Visible);
            var grid = F<DataGridView>(f, "jmDataGridView1");
            var row = grid.Rows[grid.Rows[0].IsNewRow ? grid.Rows.Add() : 0];
            // Mono's drop-down cells keep the shown text; the value popup offers the 管理周期 entries.
            grid.CurrentCell = row.Cells[2];
            row.Cells["Column1"].Value = "管理周期";
            row.Cells["Column2"].Value = "等于";
            Call(f, "jmDataGridView1_CellClick", null, new DataGridViewCellEventArgs(2, row.Index));
            var zhi = Application.OpenForms.OfType<Frm_ZHI>().Single();
            F<ComboBox>(zhi, "jmComboBox2").SelectedValue = "000402";
            zhi.Close();
            // A row with only its field chosen is passed over when saving and running, and its
            // row header opens nothing.
            Func<DataGridViewRow> half = () => { var r = grid.Rows[grid.Rows.Add()]; grid.CurrentCell = r.Cells[2]; r.Cells["Column1"].Value = "管理周期"; return r; };
            Call(f, "jmDataGridView1_CellClick", null, new DataGridViewCellEventArgs(-1, half().Index));
            F<TextBox>(f, "jmTextBox1").Text = "每天的";
            Call(f, "jmButton1_Click", null, EventArgs.Empty);
            grid.Rows.Clear();
            var saved = F<ListBox>(f, "listBox1");
            saved.SelectedIndex = saved.Items.IndexOf("每天的");
            grid.CurrentCell = grid.Rows[0].Cells[1]; // moving on keeps the loaded field
            half();
            Call(f, "listBox1_MouseDoubleClick", null, null);

            Assert.Equal("晨会", Names(list));
            Assert.Contains("<每天的 TJ=\"DataZDMX_2.name#2\" />", File.ReadAllText(Path.Combine(Dir, "task.xml")));
            Call(list, "jm_tsbtn_all_Click", null, EventArgs.Empty);
            Assert.Equal("周报,年检,晨会", Names(list));
        }

        /// <summary>Chooses a drop-down cell's entry through its editor, as the user does.</summary>
        static void Choose(DataGridView grid, int row, string col, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[col];
            grid.BeginEdit(true);
            var cb = (ComboBox)grid.EditingControl;
            cb.SelectedIndex = cb.FindStringExact(text);
            grid.EndEdit();
            Application.DoEvents();
        }

        [Fact]
        public void CustomQueryOfTwoConditionsChosenInTheEditorsFindsTheFriendsTask()
        {
            Tasks();
            Sql("insert into linkman(linkmanID,linkmanName,ming,shanchu) values('0001','李','四','0')");
            Sql("update task set linkman='0001' where taskID in ('202601010001','202601010003')");
            Sql("update task set savestartup='1' where taskID='202601010003'");
            var list = F<UCTask>(Open(new RCINK.Form1()), "taskLV");
            Call(list, "jm_tsbtn_cx_Click", null, EventArgs.Empty);
            var f = Application.OpenForms.OfType<Frm_CustomQuery>().Single(q => q.Visible);
            var grid = F<DataGridView>(f, "jmDataGridView1");
            Action<int, string, Action<Frm_ZHI>> condition = (row, field, value) =>
            {
                Choose(grid, row, "Column1", field);
                Choose(grid, row, "Column2", "等于");
                Call(f, "jmDataGridView1_CellClick", null, new DataGridViewCellEventArgs(2, row));
                var zhi = Application.OpenForms.OfType<Frm_ZHI>().Single();
                value(zhi);
                zhi.Close();
            };
            condition(0, "已完成", zhi => F<RadioButton>(zhi, "jmRadioButton2").Checked = true);
            condition(1, "好友", zhi => F<ComboBox>(zhi, "jmComboBox2").SelectedIndex = 0);
            F<TextBox>(f, "jmTextBox1").Text = "李四的";
            Call(f, "jmButton1_Click", null, EventArgs.Empty);
            // The saved query is picked in the list (which loads it into the grid) and double-clicked.
            F<ListBox>(f, "listBox1").SelectedIndex = 0;
            Call(f, "listBox1_MouseDoubleClick", null, null);

            Assert.Equal("周报", Names(list));
            Assert.Contains("<李四的 TJ=\"(select linkmanName+ming from linkman where linkmanID=task.linkman)#5\" />", File.ReadAllText(Path.Combine(Dir, "task.xml")));
        }

        [Fact]
        public void OrganisationAddChildAndDeleteRules()
        {
            Sql("insert into task(taskID,xmid) values('1','001001')");
            var org = Open(new OrganizationForm());
            var tv = F<TreeView>(org, "jm_tv");
            Func<string> ids = () => new OrganizationDAL().selectdtOZ("order by ozID").Rows.Cast<DataRow>().Aggregate("", (a, r) => a + r["ozID"] + " ");
            Action<string, string> add = (how, name) => { Call(org, how, null, EventArgs.Empty); F<TextBox>(org, "jm_txt_mname").Text = name; Call(org, "jm_ts_btn_s_Click", null, EventArgs.Empty); };

            add("jm_tlsm_tongji_Click", "总部");
            add("jm_tlsm_ziji_Click", "财务部");
            add("jm_tlsm_tongji_Click", "人事部");
            Assert.Equal("001 001001 001002 ", ids());
            Assert.Equal("人事部", tv.Nodes[0].Nodes[1].Text);

            // Not a leaf, or used by a task: kept. An unused leaf goes after the confirmation.
            foreach (TreeNode n in new[] { tv.Nodes[0], tv.Nodes[0].Nodes[0], tv.Nodes[0].Nodes[1] })
            {
                tv.SelectedNode = n;
                Call(org, "rk_fz_MenueClike", "jm_cms_delete");
            }
            Assert.Equal("001 001001 ", ids());
            Assert.Single(tv.Nodes[0].Nodes);

            // Renamed after 取消 and 修改, the unit keeps its leader and duties.
            tv.SelectedNode = tv.Nodes[0].Nodes[0];
            Call(org, "jm_ts_btn_m_Click", null, EventArgs.Empty);
            F<TextBox>(org, "jm_txt_fzr").Tag = "0001";
            F<TextBox>(org, "jm_txtxmms").Text = "记账";
            Call(org, "jm_ts_btn_s_Click", null, EventArgs.Empty);
            Call(org, "jm_ts_btn_n_Click", null, EventArgs.Empty);
            Call(org, "jm_ts_btn_m_Click", null, EventArgs.Empty);
            F<TextBox>(org, "jm_txt_mname").Text = "财会部";
            Call(org, "jm_ts_btn_s_Click", null, EventArgs.Empty);
            DataRow unit = new OrganizationDAL().selectdtOZ("where ozID='001001'").Rows[0];
            Assert.Equal("财会部|0001|记账", unit["ozMC"] + "|" + unit["fzr"] + "|" + unit["znms"]);

            // Five levels at most.
            Sql("insert into Organization(ozID,ozMC) values('001001001','a'),('001001001001','b'),('001001001001001','c')");
            Call(org, "Frm_fenzushezhi_Load", null, EventArgs.Empty);
            tv.SelectedNode = tv.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Nodes[0];
            Call(org, "jm_tlsm_ziji_Click", null, EventArgs.Empty);
            Assert.False(F<ToolStripButton>(org, "jm_ts_btn_s").Enabled);
        }
    }
}
