using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dal;
using JMControls;
using norneto;
using rm;
using Xunit;

namespace Rm.Tests
{
    /// <summary>The contacts and companies pages in a host form and the group dialog, driven through their own handlers.</summary>
    public class RmTests : IDisposable
    {
        readonly Form host = new Form { Size = new Size(1100, 700) };

        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A fresh copy of the shipped JMST.JM (Config.xml beside the test host names |DataDirectory|\JMST.JM).</summary>
        public RmTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rm" + Guid.NewGuid().ToString("N")), bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(bin, "JMST.JM"), Path.Combine(dir, "JMST.JM"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            File.Copy(Path.Combine(bin, "Config.xml"), Path.Combine(Application.StartupPath, "Config.xml"), true);
            foreach (string x in new[] { "LianXiRen.xml", "WangLaiDanWei.xml" })
                File.Copy(Path.Combine(bin, x), Path.Combine(Application.StartupPath, x), true);
        }

        public void Dispose() { host.Dispose(); }

        static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(All).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(target, args);
            }
        }

        static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        T Page<T>() where T : Control, new()
        {
            T page = new T { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            Application.DoEvents();
            return page;
        }

        /// <summary>
        /// Runs the action while every modal window is answered: an edit dialog gets the "column=shown text" values and
        /// is saved, the delete confirmation is confirmed, a message box gets Yes. Returns the message texts.
        /// </summary>
        static string Run(Action act, params string[] fill)
        {
            string shown = "";
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (f is Frm_BianJi)
                        {
                            foreach (string[] kv in fill.Select(p => p.Split('=')))
                            {
                                Control c = f.Controls.Find("jm_" + kv[0], true)[0];
                                if (c is ComboBox) ((ComboBox)c).SelectedItem = ((ComboBox)c).Items.Cast<object>().First(i => i.ToString() == kv[1]);
                                else if (c is DateTimePicker) { ((DateTimePicker)c).Value = DateTime.Parse(kv[1]); ((DateTimePicker)c).Checked = true; }
                                else c.Text = kv[1];
                            }
                            Call(f, "jm_btn_s_Click", null, EventArgs.Empty);
                        }
                        else if (f is ConfirmDeleteForm)
                            Call(f, "jm_btn_ok_Click", null, EventArgs.Empty);
                        else if (f.GetType().Name == "MessageBoxForm")
                        {
                            foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                                if (fi.FieldType == typeof(string) && fi.Name.Contains("text")) shown += fi.GetValue(f) + "\n";
                            f.DialogResult = DialogResult.Yes;
                        }
                    }
                };
                timer.Start();
                act();
            }
            return shown;
        }

        static void Button(Control page, string name)
        {
            Call(page, "jm_ts_btn_Click", Get<ToolStripButton>(page, name), EventArgs.Empty);
        }

        static TreeNode Node(Control page, string tag)
        {
            TreeView tv = Get<TreeView>(page, "jm_tv");
            TreeNode n = Find(tv.Nodes, tag);
            tv.SelectedNode = n;
            return n;
        }

        static TreeNode Find(TreeNodeCollection nodes, string tag)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag.ToString() == tag) return n;
                TreeNode c = Find(n.Nodes, tag);
                if (c != null) return c;
            }
            return null;
        }

        static void Letter(Control page, string letter)
        {
            Call(page, "jmImageGrid1_ItemClike", new JMImageItem { Text = letter }, EventArgs.Empty);
        }

        static void SelectRow(DataGridView grid, int i)
        {
            grid.ClearSelection();
            grid.Rows[i].Selected = true;
        }

        [Fact]
        public void ContactAddEditThenFilterByLetterAndGroup()
        {
            lianxiren page = Page<lianxiren>();
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=张", "ming=三", "EmailOne=zs@a.cn");
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=李", "ming=四");
            Assert.Equal("ZS", new linkmanDAL().selectlxr("linkmanNameZJM", "and linkmanName='张'"));
            JMDataGridView grid = Get<JMDataGridView>(page, "jm_dgv");

            Letter(page, "Z");
            Assert.Equal(new[] { "张" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["linkmanName"].Value).ToArray());
            SelectRow(grid, 0);
            Run(() => Button(page, "jm_ts_btn_u"), "ming=三丰");
            Assert.Equal("ZSF", grid.Rows[0].Cells["linkmanNameZJM"].Value);
            TreeNode group = Node(page, "0101");
            Assert.Equal("未分组（2）", group.Text);
            Call(page, "jm_tv_AfterSelect", null, new TreeViewEventArgs(group));
            Assert.Equal(2, grid.Rows.Count);
        }

        [Fact]
        public void ContactSearchByNameDateAndAge()
        {
            lianxiren page = Page<lianxiren>();
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=郑", "ming=九", "Age=25", "riqi=" + DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd"));
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=郑", "ming=十", "Age=9", "riqi=" + DateTime.Now.AddDays(-100).ToString("yyyy-MM-dd"));
            JMDataGridView grid = Get<JMDataGridView>(page, "jm_dgv");
            Func<string> names = () => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ming"].Value));

            Call(page, "tlsp_bannianyishang_Click", Get<ToolStripButton>(page, "tlsp_yizhou"), EventArgs.Empty);
            Assert.Equal("九", names());
            Call(page, "tlsp_bannianyishang_Click", Get<ToolStripButton>(page, "tlsp_bannianzhinei"), EventArgs.Empty);
            Assert.Equal("九,十", names());
            Get<JMTextBox>(page, "jm_txt_Lcaption").Text = "郑十";
            Call(page, "jm_txt_Lcaption_KeyPress", null, new KeyPressEventArgs('\r'));
            Assert.Equal("十", names());
            Get<JMTextBox>(page, "jm_txt_Lcaption").Text = "郑";
            Get<JMTextBox>(page, "jm_txt_StartAge").Text = "8";
            Get<JMTextBox>(page, "jm_txt_EndAge").Text = "10";
            Call(page, "label5_Click", null, EventArgs.Empty);
            Assert.Equal("十", names());
        }

        [Fact]
        public void ContactDeleteToRecycleBinAndGroupRules()
        {
            lianxiren page = Page<lianxiren>();
            Node(page, "01");
            Run(() => Call(page, "rk_fz_MenueClike", "jm_cms_ziji"), "fenName=同学");
            Assert.Equal("同学", new CategoryDAL().selectfz("fenName", "where fenID='0102'"));
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=王", "ming=五", "xiangxifenzu=同学");

            Node(page, "0102");
            Assert.Contains("目录不为空，不可删除！", Run(() => Call(page, "rk_fz_MenueClike", "jm_cms_delete")));
            JMDataGridView grid = Get<JMDataGridView>(page, "jm_dgv");
            Letter(page, "W");
            SelectRow(grid, 0);
            Run(() => Button(page, "jm_ts_btn_d"));
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal("0", new linkmanDAL().selectlxr("count(*)", ""));
            Assert.Equal("1", new linkmanDAL().GetName("count(*)", "shanchu<>'0'"));

            Node(page, "0102");
            Assert.Contains("请先清理回收站在进行删除！", Run(() => Call(page, "rk_fz_MenueClike", "jm_cms_delete")));
            Node(page, "0101");
            Assert.Contains("系统默认不可删除！", Run(() => Call(page, "rk_fz_MenueClike", "jm_cms_delete")));
            Assert.Equal("3", new CategoryDAL().selectfz("count(*)", "where fenID like '01%'"));
        }

        [Fact]
        public void ContactMenuSearchLeavesOutTheRecycleBin()
        {
            lianxiren page = Page<lianxiren>();
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=赵", "ming=六", "EmailTwo=liu@a.cn");
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=钱", "ming=七", "EmailTwo=qi@a.cn");
            JMDataGridView grid = Get<JMDataGridView>(page, "jm_dgv");
            Letter(page, "Q");
            SelectRow(grid, 0);
            Run(() => Button(page, "jm_ts_btn_d"));

            Call(page, "rk_lianxiren_MenueClike", "jm_btn_select", "EmailOne,EmailTwo", "@a.cn");
            Assert.Equal(new[] { "赵" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["linkmanName"].Value).ToArray());
        }

        [Fact]
        public void CircleCreateAndAddMember()
        {
            lianxiren page = Page<lianxiren>();
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=周", "ming=一");
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=吴", "ming=二");
            JMDataGridView grid = Get<JMDataGridView>(page, "jm_dgv");
            Call(page, "jm_tv_AfterSelect", null, new TreeViewEventArgs(Node(page, "01")));
            SelectRow(grid, 0);
            Run(() => Call(page, "rk_lianxiren_MenueClike", "tlsp_renmaiquan", "", ""));
            SelectRow(grid, 1);
            Run(() => Call(page, "rk_lianxiren_MenueClike", "tlsp_tianjiachengyuan", "", ""), "rmid=周一", "gx=同事");

            SelectRow(grid, 0);
            Call(page, "jm_dgv_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            DataGridView circle = Get<DataGridView>(page, "jm_dgv_RenMaiQuan");
            Assert.Equal("吴二", circle.Rows[0].Cells["haoyouid"].Value);
            Assert.Equal("同事", circle.Rows[0].Cells["gx"].Value);
        }

        [Fact]
        public void ActivityRecordAddEditDelete()
        {
            lianxiren page = Page<lianxiren>();
            Run(() => Button(page, "jm_ts_btn_a"), "linkmanName=孙", "ming=八");
            JMDataGridView grid = Get<JMDataGridView>(page, "jm_dgv");
            Letter(page, "S");
            SelectRow(grid, 0);
            Run(() => Button(page, "jm_ts_btn_xhdjl"), "BiaoTi=拜访客户", "HDZT=进行中");
            DataGridView records = Get<DataGridView>(page, "jm_dgv_XHDJL");
            Assert.Equal("孙八", records.Rows[0].Cells["duixiang"].Value);
            Assert.Equal("进行中", records.Rows[0].Cells["hdzt"].Value);

            SelectRow(records, 0);
            Run(() => Call(page, "rk_hd_MenueClike", "tlsp_update"), "BiaoTi=回访客户");
            Assert.Equal("回访客户", records.Rows[0].Cells["zhuti"].Value);
            SelectRow(records, 0);
            Assert.Equal("回访客户|进行中", new XinHuoDongJiLu().FillXHDJL("*", "").Rows.Cast<DataRow>().Select(r => r["BiaoTi"] + "|" + r["DataZDMX_1.name"]).Single());
            Run(() => Call(page, "rk_hd_MenueClike", "tlsp_del"));
            Assert.Equal(0, records.Rows.Count);
            Assert.Equal("0", new XinHuoDongJiLu().GetXHDJL("count(*)", ""));
        }

        [Fact]
        public void CompanyAddThenFilterByLetterAndGroup()
        {
            wanglaidanwei page = Page<wanglaidanwei>();
            Run(() => Button(page, "jm_ts_btn_a"), "kehuName=华为", "guanxi=很好");
            Run(() => Button(page, "jm_ts_btn_a"), "kehuName=联想");
            Assert.Equal("HW", new kehuDAL().selectwldw("kehuNameZJM", "and kehuName='华为'"));
            JMDataGridView grid = Get<JMDataGridView>(page, "jm_dgv");

            Letter(page, "H");
            Assert.Equal(new[] { "华为" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["kehuName"].Value).ToArray());
            Call(page, "jm_tv_AfterSelect", null, new TreeViewEventArgs(Node(page, "0302")));
            Assert.Equal(1, grid.Rows.Count);
            Call(page, "jm_tv_AfterSelect", null, new TreeViewEventArgs(Node(page, "0201")));
            Assert.Equal(2, grid.Rows.Count);

            SelectRow(grid, 0);
            Run(() => Button(page, "jm_ts_btn_d"));
            Assert.Equal("1", new kehuDAL().selectwldw("count(*)", ""));
        }

        [Fact]
        public void GroupSettingsAddRenameDelete()
        {
            using (GroupSettingsForm f = new GroupSettingsForm())
            {
                f.Show();
                TreeView tv = Get<TreeView>(f, "jm_tv");
                tv.SelectedNode = Find(tv.Nodes, "0201");
                Call(f, "jm_tlsm_tongji_Click", null, EventArgs.Empty);
                Get<JMTextBox>(f, "jm_txt_mname").Text = "供应商";
                Call(f, "jm_ts_btn_s_Click", null, EventArgs.Empty);
                Assert.Equal("供应商", new CategoryDAL().selectfz("fenName", "where fenID='0202'"));

                tv.SelectedNode = Find(tv.Nodes, "0201");
                Assert.Contains("系统默认不可删除！", Run(() => Call(f, "jm_ts_btn_d_Click", null, EventArgs.Empty)));
                tv.SelectedNode = Find(tv.Nodes, "0202");
                Run(() => Call(f, "jm_ts_btn_d_Click", null, EventArgs.Empty));
                Assert.Equal("", new CategoryDAL().selectfz("fenName", "where fenID='0202'"));
            }
        }
    }
}
