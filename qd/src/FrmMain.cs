using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using dal;
using norneto;

namespace qd
{
    /// <summary>
    /// 主界面: the briefing panel and the module pages, one toolbar button each, and the dialogs
    /// that no page opens under 工具. Closing follows Boss.caozuo and Boss.CloseSave.
    /// </summary>
    public class FrmMain : FormFather
    {
        private ToolStrip jm_ts_menu = new ToolStrip();
        private ToolStripDropDownButton jm_tsbtn_tools = new ToolStripDropDownButton("工具");
        private Panel jm_pl_page = new Panel();
        private NotifyIcon notifyIcon1 = new NotifyIcon();
        internal PanelMoney panelMoney1 = new PanelMoney();
        private Dictionary<string, Func<Control>> makers = new Dictionary<string, Func<Control>>();
        internal Dictionary<string, Control> pages = new Dictionary<string, Control>();
        private bool exiting;

        public FrmMain()
        {
            this._isSaveData = true;
            this.Text = "个人信息管理";
            this.ClientSize = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            jm_pl_page.Dock = DockStyle.Fill;
            jm_ts_menu.Dock = DockStyle.Top;
            this.ZIsdrawIcon = true;
            this.ZIsdrawText = true;
            this.Padding = new Padding(2, 33, 2, 2);
            panel1.Dock = DockStyle.Fill;
            panel1.Controls.Add(jm_pl_page);
            panel1.Controls.Add(jm_ts_menu);
            panelMoney1.ItemCliked += panelMoney1_ItemCliked;
            AddPage("简报", () => panelMoney1);
            AddPage("微记", () => new wj.UCWJ());
            AddPage("日记", () => new rj.DiaryLV());
            AddPage("好友", () => new rm.lianxiren());
            AddPage("往来单位", () => new rm.wanglaidanwei());
            AddPage("我的账户", () => new lc.AccountLV());
            AddPage("系统设置", () => { xtfw.xitongguanli x = new xtfw.xitongguanli(); x.ChangeSkin += SkinChange; return x; });
            jm_ts_menu.Items.Add(jm_tsbtn_tools);
            AddDialog("分组设置", () => new rm.GroupSettingsForm(), () =>
            {
                foreach (Control page in pages.Values)
                {
                    if (page is rm.lianxiren) ((rm.lianxiren)page).FillTV();
                    if (page is rm.wanglaidanwei) ((rm.wanglaidanwei)page).FillTV();
                }
            });
            AddDialog("收支类别维护", () => new IncomeExpenseCategories.CategoryMaintenanceForm());
            AddDialog("组织部门设置", () => new rc.OrganizationForm());
            AddDialog("理财讲堂", () => new ggcx.Frm_LCJiangTang());
            AddDialog("常用电话查询", () => new ggcx.Frm_cydianhua());
            AddDialog("火车/公交/航班查询", () => new ggcx.Frm_huohanggong());
            AddDialog("数据字典维护", () => new xtfw.Frm_shujuzidian(""));
            AddDialog("数据备份", () => new xtfw.Frm_beifen());
            AddDialog("修改密码", () => new xtfw.Frm_updatepassword());
            AddDialog("发送推荐邮件", () => new xtfw.Frm_TuiJianYouJian());
            jm_tsbtn_tools.DropDownItems.Add("清空数据", null, (s, e) =>
            {
                using (Form f = new xtfw.FrmHuanYuan()) if (f.ShowDialog(this) == DialogResult.Yes) Application.Restart();
            });

            notifyIcon1.Icon = SystemIcons.Application;
            notifyIcon1.Text = this.Text;
            notifyIcon1.ContextMenuStrip = new ContextMenuStrip();
            notifyIcon1.ContextMenuStrip.Items.Add("打开", null, (s, e) => ShowFromTray());
            notifyIcon1.ContextMenuStrip.Items.Add("退出", null, (s, e) => { exiting = true; Close(); });
            notifyIcon1.DoubleClick += (s, e) => ShowFromTray();

            // 启动程序直接进入托盘
            if (new BossDAL().GetName("zuixiaohua", "") == "1") this.Shown += (s, e) => { Hide(); notifyIcon1.Visible = true; };
            ShowPage("简报");
        }

        private void AddPage(string name, Func<Control> make)
        {
            makers[name] = make;
            jm_ts_menu.Items.Add(name, null, (s, e) => ShowPage(name));
        }

        private void AddDialog(string name, Func<Form> make, Action after = null)
        {
            jm_tsbtn_tools.DropDownItems.Add(name, null, (s, e) =>
            {
                using (Form f = make()) f.ShowDialog(this);
                FillBriefing();
                if (after != null) after();
            });
        }

        internal Control ShowPage(string name)
        {
            Control page;
            if (!pages.TryGetValue(name, out page))
            {
                page = makers[name]();
                page.Dock = DockStyle.Fill;
                pages[name] = page;
                jm_pl_page.Controls.Add(page);
            }
            if (page == panelMoney1) FillBriefing();
            page.BringToFront();
            return page;
        }

        private string Scalar(string sql)
        {
            DataTable dt = new TQSelect().WLDW(sql);
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? "0" : dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// 我的信息简报: the motto, the counts and the money totals from the database.
        /// </summary>
        internal void FillBriefing()
        {
            panelMoney1.HeaderText = new BossDAL().GetName("geyan", "");
            panelMoney1.Mubsl = Scalar("select count(*) from Target");
            panelMoney1.Ricsl = Scalar("select count(*) from task where type='0'");
            panelMoney1.Renwsl = Scalar("select count(*) from task where type='1'");
            panelMoney1.Rijsl = Scalar("select count(*) from Diary where shanchu='0'");
            panelMoney1.Wangldw = Scalar("select count(*) from kehu");
            panelMoney1.Lianxrs = Scalar("select count(*) from linkman");
            panelMoney1.Zhissl = "0";
            decimal xianj = 0, yinhck = 0, shiwzc = 0, zhaiq = 0, xinyk = 0, fuz = 0, qita = 0;
            int shiwzcsl = 0;
            foreach (DataRow dr in lc.AccountLV.Zhanghu("全部", "").Rows)
            {
                decimal yue = (decimal)dr["yue"];
                switch (dr["typename"].ToString())
                {
                    case "现金账户": xianj += yue; break;
                    case "银行账户": yinhck += yue; break;
                    case "实物资产账户": shiwzc += yue; shiwzcsl++; break;
                    case "债权账户": zhaiq += yue; break;
                    case "信用卡账户": if (yue < 0) xinyk -= yue; break;
                    case "负债账户":
                    case "贷款账户": fuz -= yue; break;
                    default: qita += yue; break;
                }
            }
            decimal zhongzc = xianj + yinhck + shiwzc + zhaiq + qita, zhongfz = fuz + xinyk;
            panelMoney1.Xianj = xianj.ToString("0.00");
            panelMoney1.Yinhck = yinhck.ToString("0.00");
            panelMoney1.Shiwzc = shiwzc.ToString("0.00");
            panelMoney1.Shiwzcsl = shiwzcsl.ToString();
            panelMoney1.Zhaiq = zhaiq.ToString("0.00");
            panelMoney1.Xinyk = xinyk.ToString("0.00");
            panelMoney1.Fuz = fuz.ToString("0.00");
            panelMoney1.Zhongzc = zhongzc.ToString("0.00");
            panelMoney1.Zhongfz = zhongfz.ToString("0.00");
            panelMoney1.Jingzc = (zhongzc - zhongfz).ToString("0.00");
            panelMoney1.Invalidate();
        }

        private void panelMoney1_ItemCliked(string name)
        {
            switch (name)
            {
                case "日记数量": ShowPage("日记"); break;
                case "往来单位": ShowPage("往来单位"); break;
                case "好友数": ShowPage("好友"); break;
                case "目标数量": Process.Start(System.IO.Path.Combine(Application.StartupPath, "MBINK.exe")); break;
                case "日程数量":
                case "任务数量": Process.Start(System.IO.Path.Combine(Application.StartupPath, "RCINK.exe")); break;
                case "知识数量": break;
                default: ShowPage("我的账户"); break;
            }
        }

        private void ShowFromTray()
        {
            Show();
            WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
        }

        /// <summary>
        /// The skin chosen on the settings page: the window and the open pages take its colour.
        /// </summary>
        private void SkinChange()
        {
            this.ZBaseColor = DebugFoldClass.Colorskin;
            Invalidate();
            foreach (Control page in pages.Values)
            {
                UCFather uc = page as UCFather;
                if (uc != null) uc.LoadSkin();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            BossDAL boss = new BossDAL();
            string caozuo = boss.GetName("caozuo", "");
            if (!exiting && caozuo == "1" && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
                notifyIcon1.Visible = true;
                return;
            }
            if (boss.GetName("CloseSave", "") == "1") ExitSave();
            if (caozuo == "3") BackUp(boss.GetName("path", ""));
            notifyIcon1.Visible = false;
            base.OnFormClosing(e);
        }

        private void ExitSave()
        {
            foreach (Control page in pages.Values)
            {
                System.Reflection.MethodInfo save = page.GetType().GetMethod("ExitSave", Type.EmptyTypes);
                if (save != null) save.Invoke(page, null);
            }
        }

        /// <summary>
        /// 备份后退出: hands the backup to JMKFService, which polls BackUpInfo.xml beside it.
        /// </summary>
        internal static void BackUp(string path)
        {
            MenuPath mp = new MenuPath();
            new XElement("BackInfo",
                Add("BiaoJi", "1"), Add("BackPath", path), Add("DBackPath", DebugFoldClass.Debugfole),
                Add("MPHlore", mp.selectmp("MPHlore")), Add("MPHappendix", mp.selectmp("MPHappendix")), Add("BackDate", ""))
                .Save(Application.StartupPath + "\\BackUpInfo.xml");
        }

        private static XElement Add(string key, string value)
        {
            return new XElement("add", new XAttribute("key", key), new XAttribute("value", value));
        }
    }
}
