/*
 * Shows counterpart organisations (kehu records) in the main grid, and lets the user filter them
 * through a category tree, an A–Z mnemonic bar, a name box, a right-click search menu and
 * contact-date buttons. Each filter builds an SQL fragment beginning with "and", passes it to
 * kehuDAL.selectdtwldw, and hands the resulting table to dgvfill, which writes the rows through
 * dgvvalue. Clicking a grid row loads the three tabbed subgrids (targets, tasks, income) for that
 * row's kehuID. Adding, editing, deleting and importing go through modal forms; afterwards
 * renovateTV recounts the tree nodes by rewriting the count that FillTV appends in full-width
 * brackets. Right-clicking a tree node under "02" opens a menu for adding sibling or child groups,
 * renaming or deleting them, and maxid produces the next group code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace rm
{
    public partial class wanglaidanwei : norneto.UCFather
    {
        public wanglaidanwei()
        {
            // Must run before the LoadJDGV calls, because the four grids they receive are created
            // here.
            InitializeComponent();
            // Each grid is passed along with the application folder; each grid also carries its
            // own Zxmlname set in InitializeComponent, so the four calls work on four different
            // grids.
            norneto.LoadJMDataGridView.LoadJDGV(jm_dgv,Application.StartupPath);
            norneto.LoadJMDataGridView.LoadJDGV(jm_dgv_Target, Application.StartupPath);
            norneto.LoadJMDataGridView.LoadJDGV(jm_dgv_task, Application.StartupPath);
            norneto.LoadJMDataGridView.LoadJDGV(jm_dgv_income, Application.StartupPath);
            // Replaces the fixed background colour set in InitializeComponent with the shared skin
            // colour, so the toggle strip matches the current skin.
            toolStrip2.BackColor = dal.DebugFoldClass.Colorskin;
        }

        #region 主窗体加载
        private void wanglaidanwei_Load(object sender, EventArgs e)
        {
            // The tree is built first and the column headers are relabelled next; the grid itself
            // stays empty until the user picks a filter.
            FillTV();
            renovatedgv();
        }

        #endregion

        #region 视图检索隐藏显示
        private void tlsp_shitujiansuo_Click(object sender, EventArgs e)
        {
            // Uses a height threshold to tell whether the strip is open. Collapsed it is 21 px,
            // showing only the toggle button; expanded it is 160 px, showing the date filters.
            if (toolStrip1.Height >= 100)
            {
                toolStrip1.Height = 21;
                toolStripButton1.Text = "  视图检索↓";
            }
            else
            {
                toolStrip1.Height = 160;
                toolStripButton1.Text = "  视图检索↑";
            }
        }
        #endregion

        #region dgv数据填充公用
        /// <summary>
        /// Clears the main grid, then adds one grid row per table row in a single call, so grid row
        /// i always receives table row i.
        /// </summary>
        private void dgvfill(System.Data.DataTable dt)
        {
            jm_dgv.Rows.Clear();
            // The guard is needed because Rows.Add(int) throws when given zero, so an empty result
            // simply leaves the grid cleared.
            if (dt.Rows.Count != 0)
            {
                jm_dgv.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgvvalue(i, i, dt);
                }
            }
        }
        /// <summary>
        /// Fills one grid row from one table row, with the two indexes passed separately. This lets
        /// insertlxr and updatelxr write a single freshly fetched record (table row 0) into any
        /// grid row. Every value goes through ToString, so a DBNull becomes an empty string.
        /// </summary>
        private void dgvvalue(int dgvi,int dti,System.Data.DataTable dt)
        {
            jm_dgv.Rows[dgvi].Cells["kehuID"].Value = dt.Rows[dti]["kehuID"].ToString();
            jm_dgv.Rows[dgvi].Cells["kehuName"].Value = dt.Rows[dti]["kehuName"].ToString();
            jm_dgv.Rows[dgvi].Cells["kehuNameZJM"].Value = dt.Rows[dti]["kehuNameZJM"].ToString();
            // The category column shows the joined category name (fenName) rather than the stored
            // code.
            jm_dgv.Rows[dgvi].Cells["kehutype"].Value = dt.Rows[dti]["fenName"].ToString();
            jm_dgv.Rows[dgvi].Cells["linkman"].Value = dt.Rows[dti]["linkman"].ToString();
            jm_dgv.Rows[dgvi].Cells["workphone1"].Value = dt.Rows[dti]["workphone1"].ToString();
            jm_dgv.Rows[dgvi].Cells["workphone2"].Value = dt.Rows[dti]["workphone2"].ToString();
            jm_dgv.Rows[dgvi].Cells["shouji1"].Value = dt.Rows[dti]["shouji1"].ToString();
            jm_dgv.Rows[dgvi].Cells["shouji2"].Value = dt.Rows[dti]["shouji2"].ToString();
            jm_dgv.Rows[dgvi].Cells["bumen"].Value = dt.Rows[dti]["bumen"].ToString();
            jm_dgv.Rows[dgvi].Cells["fax1"].Value = dt.Rows[dti]["fax1"].ToString();
            jm_dgv.Rows[dgvi].Cells["fax2"].Value = dt.Rows[dti]["fax2"].ToString();
            jm_dgv.Rows[dgvi].Cells["kehuaddress"].Value = dt.Rows[dti]["kehuaddress"].ToString();
            jm_dgv.Rows[dgvi].Cells["postalcode"].Value = dt.Rows[dti]["postalcode"].ToString();
            jm_dgv.Rows[dgvi].Cells["kaihuhang"].Value = dt.Rows[dti]["kaihuhang"].ToString();
            jm_dgv.Rows[dgvi].Cells["accounts"].Value = dt.Rows[dti]["accounts"].ToString();
            jm_dgv.Rows[dgvi].Cells["shuihao"].Value = dt.Rows[dti]["shuihao"].ToString();
            // Importance, industry, source and maturity are shown through the lookup names
            // returned under the aliases DataZDMX.name, DataZDMX_1.name, DataZDMX_2.name and
            // DataZDMX_3.name. A change to the join order in the query would swap these columns.
            jm_dgv.Rows[dgvi].Cells["zhongyaoxing"].Value = dt.Rows[dti]["DataZDMX.name"].ToString();
            jm_dgv.Rows[dgvi].Cells["guanxi"].Value = dt.Rows[dti]["guanxi"].ToString();
            jm_dgv.Rows[dgvi].Cells["hangye"].Value = dt.Rows[dti]["DataZDMX_1.name"].ToString();
            jm_dgv.Rows[dgvi].Cells["QQ"].Value = dt.Rows[dti]["QQ"].ToString();
            jm_dgv.Rows[dgvi].Cells["MSN"].Value = dt.Rows[dti]["MSN"].ToString();
            jm_dgv.Rows[dgvi].Cells["guojia"].Value = dt.Rows[dti]["State"].ToString();
            jm_dgv.Rows[dgvi].Cells["shengfen"].Value = dt.Rows[dti]["Province"].ToString();
            jm_dgv.Rows[dgvi].Cells["laiyuan"].Value = dt.Rows[dti]["DataZDMX_2.name"].ToString();
            jm_dgv.Rows[dgvi].Cells["xyjb"].Value = dt.Rows[dti]["xyjb"].ToString();
            jm_dgv.Rows[dgvi].Cells["quyu"].Value = dt.Rows[dti]["quyu"].ToString();
            // An empty money field stays blank. Otherwise the value is parsed as a decimal and
            // formatted "n2", so "1234.5" becomes "1,234.50" under a culture that uses comma
            // grouping. Text that is not a number makes Convert.ToDecimal throw.
            string _nianshouru = "";
            if (dt.Rows[dti]["nianshouru"].ToString() != "")
            {
                _nianshouru = Convert.ToDecimal(dt.Rows[dti]["nianshouru"].ToString()).ToString("n2");
            }
            jm_dgv.Rows[dgvi].Cells["nianshouru"].Value = _nianshouru;
            string _nianlirun = "";
            if (dt.Rows[dti]["nianlirun"].ToString() != "")
            {
                _nianlirun = Convert.ToDecimal(dt.Rows[dti]["nianlirun"].ToString()).ToString("n2");
            }
            jm_dgv.Rows[dgvi].Cells["nianlirun"].Value = _nianlirun;
            jm_dgv.Rows[dgvi].Cells["chengshoudu"].Value = dt.Rows[dti]["DataZDMX_3.name"].ToString();
            jm_dgv.Rows[dgvi].Cells["ygrs"].Value = dt.Rows[dti]["ygrs"].ToString();
            jm_dgv.Rows[dgvi].Cells["dwqk"].Value = dt.Rows[dti]["dwqk"].ToString();
            jm_dgv.Rows[dgvi].Cells["danweiWeb"].Value = dt.Rows[dti]["danweiWeb"].ToString();
            jm_dgv.Rows[dgvi].Cells["dwyxone"].Value = dt.Rows[dti]["dwyxone"].ToString();
            jm_dgv.Rows[dgvi].Cells["dwyxtwo"].Value = dt.Rows[dti]["dwyxtwo"].ToString();
            jm_dgv.Rows[dgvi].Cells["dqjf"].Value = dt.Rows[dti]["dqjf"].ToString();
            // A stored date-time is shown as year-month-day only, and the time part is dropped. An
            // empty value stays blank instead of being parsed.
            string _sclxrq = "";
            if (dt.Rows[dti]["sclxrq"].ToString() != "")
            {
                _sclxrq = Convert.ToDateTime(dt.Rows[dti]["sclxrq"].ToString()).ToString("yyyy-MM-dd");
            }
            jm_dgv.Rows[dgvi].Cells["sclxrq"].Value = _sclxrq;
            jm_dgv.Rows[dgvi].Cells["lxcs"].Value = dt.Rows[dti]["lxcs"].ToString();
            string _zjlxrq = "";
            if (dt.Rows[dti]["zjlxrq"].ToString() != "")
            {
                _zjlxrq = Convert.ToDateTime(dt.Rows[dti]["zjlxrq"].ToString()).ToString("yyyy-MM-dd");
            }
            jm_dgv.Rows[dgvi].Cells["zjlxrq"].Value = _zjlxrq;
            jm_dgv.Rows[dgvi].Cells["beizu"].Value = dt.Rows[dti]["beizu"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizuone"].Value = dt.Rows[dti]["beizuone"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizutwo"].Value = dt.Rows[dti]["beizutwo"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizuthree"].Value = dt.Rows[dti]["beizuthree"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizufour"].Value = dt.Rows[dti]["beizufour"].ToString();
        }
        #endregion

        #region 视图检索
        //填充树形图
        public void FillTV()
        {
            //向TreeView导入数据
            jm_tv.Nodes.Clear();
            // The tree is cleared above, so each call rebuilds it from scratch and loses any
            // expansion or selection state.
            dal.CategoryDAL fzdal = new dal.CategoryDAL();
            // A fenID with length 2 that starts with "02" can only be exactly "02", so this loop
            // yields at most one root node.
            System.Data.DataTable dt = fzdal.selectdtfz("where len(fenID)=2 and fenID like'02%' order by fenID");
            foreach (System.Data.DataRow row in dt.Rows)
            {
                TreeNode RootNode = new TreeNode();
                // The root node's count uses no filter, so it counts every record that selectwldw
                // sees.
                string fznum = fznumber("");
                RootNode.Text = row["fenName"].ToString() + fznum;
                RootNode.Tag = row["fenID"];
                filltvtwo(RootNode, row["fenID"].ToString());
                jm_tv.Nodes.Add(RootNode);
            }
            // The fixed relationship branch uses tag "03", and its five children use tags "0301"
            // to "0305". These tags must stay equal to the ones tested in jm_tv_AfterSelect and
            // renovateTV, or selecting or recounting the nodes falls through to the category
            // branch.
            TreeNode RootNodefive = new TreeNode();
            string fznumberfive = fznumber("and guanxi<>''");
            RootNodefive.Text = "关系" + fznumberfive;
            RootNodefive.Tag = "03";
            TreeNode RootNodefiveOne = new TreeNode();
            string fznumberfiveOne = fznumber("and guanxi='亲密'");
            RootNodefiveOne.Text = "亲密" + fznumberfiveOne;
            RootNodefiveOne.Tag = "0301";
            RootNodefive.Nodes.Add(RootNodefiveOne);
            TreeNode RootNodefiveTwo = new TreeNode();
            string fznumberfiveTwo = fznumber("and guanxi='很好'");
            RootNodefiveTwo.Text = "很好" + fznumberfiveTwo;
            RootNodefiveTwo.Tag = "0302";
            RootNodefive.Nodes.Add(RootNodefiveTwo);
            TreeNode RootNodefiveThree = new TreeNode();
            string fznumberfiveThree = fznumber("and guanxi='好'");
            RootNodefiveThree.Text = "好" + fznumberfiveThree;
            RootNodefiveThree.Tag = "0303";
            RootNodefive.Nodes.Add(RootNodefiveThree);
            TreeNode RootNodefiveFour = new TreeNode();
            string fznumberfiveFour = fznumber("and guanxi='一般'");
            RootNodefiveFour.Text = "一般" + fznumberfiveFour;
            RootNodefiveFour.Tag = "0304";
            RootNodefive.Nodes.Add(RootNodefiveFour);
            TreeNode RootNodefiveFive = new TreeNode();
            string fznumberfiveFive = fznumber("and guanxi='差'");
            RootNodefiveFive.Text = "差" + fznumberfiveFive;
            RootNodefiveFive.Tag = "0305";
            RootNodefive.Nodes.Add(RootNodefiveFive);
            jm_tv.Nodes.Add(RootNodefive);

            // The "04" node counts rows in the task table with a non-empty kehuName, not kehu
            // records. renovateTV rebuilds this text in the same format.
            TreeNode RootNodesix = new TreeNode();
            dal.taskDAL dalTargetsix = new dal.taskDAL();
            string fznumbersix = dalTargetsix.selecttask("count(*)", "and kehuName<>''");
            RootNodesix.Text = "与任务有关（" + fznumbersix + "）";
            RootNodesix.Tag = "04";
            jm_tv.Nodes.Add(RootNodesix);
        }
        /// <summary>
        /// Adds the level-two groups (4-character codes starting with the parent's code). Each
        /// node's count matches kehutype by prefix, so a group's count also includes units filed
        /// under its own children.
        /// </summary>
        private void filltvtwo(TreeNode RootNode, string id)
        {
            dal.CategoryDAL fzdal = new dal.CategoryDAL();
            System.Data.DataTable dt = fzdal.selectdtfz("where len(fenID)=4 and fenID like'" + id + "%' order by fenID");
            foreach (System.Data.DataRow row in dt.Rows)
            {
                TreeNode ChildNode = new TreeNode();
                // Because the match is a prefix LIKE, a group with code "0201" counts units typed
                // "0201" as well as "020103".
                string fznum = fznumber("and kehutype like'"+row["fenID"].ToString()+"%'");
                ChildNode.Text = row["fenName"].ToString() + fznum;
                ChildNode.Tag = row["fenID"];
                filltvthree(ChildNode, row["fenID"].ToString());
                RootNode.Nodes.Add(ChildNode);
            }
        }
        /// <summary>
        /// Adds the level-three groups (6-character codes). No deeper level is loaded, which
        /// matches the three-level limit in newziji.
        /// </summary>
        private void filltvthree(TreeNode RootNode, string id)
        {
            dal.CategoryDAL fzdal = new dal.CategoryDAL();
            System.Data.DataTable dt = fzdal.selectdtfz("where len(fenID)=6 and fenID like'" + id + "%' order by fenID");
            foreach (System.Data.DataRow row in dt.Rows)
            {
                TreeNode ChildNode = new TreeNode();
                string fznum = fznumber("and kehutype like'" + row["fenID"].ToString() + "%'");
                ChildNode.Text = row["fenName"].ToString() + fznum;
                ChildNode.Tag = row["fenID"];
                RootNode.Nodes.Add(ChildNode);
            }
        }
        /// <summary>
        /// Returns the number of matching units wrapped in full-width brackets, for example "（12）".
        /// The starting "（0）" is always overwritten by the query result. The argument is an SQL
        /// fragment appended to the count query, and an empty string counts everything.
        /// </summary>
        private string fznumber(string and)
        {
            string returnnum = "（0）";
            dal.kehuDAL wldwdal = new dal.kehuDAL();
            returnnum = "（" + wldwdal.selectwldw("count(*)", and) + "）";
            return returnnum;
        }
        private void jm_dgv_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks inside the column-header band are ignored, so only clicks on the rows area
            // open the menu.
            if (this.jm_dgv.ColumnHeadersHeight > e.Y)
            {
                return;
            }
            // Each right-click creates a new menu and wires its search event to
            // rk_wanglaidanwei_MenueClike.
            if (e.Button.ToString() == "Right")
            {
                RightKey_wanglaidanwei rk = new RightKey_wanglaidanwei();
                rk.MenueClike += new RightKey_wanglaidanwei.ClikeEventHandel(rk_wanglaidanwei_MenueClike);
                rk.Stype = JMControls.ShowType.RightClickMenu;
                Screen scr = Screen.PrimaryScreen;
                int x = Control.MousePosition.X + 5;
                int y = Control.MousePosition.Y;
                // Keeps the menu on the primary screen. With a working area 1040 high, a menu 200
                // high and the cursor at Y 900, y becomes 840. The same clamp applies
                // horizontally, keeping the 5-pixel offset.
                if (rk.Height + Control.MousePosition.Y > scr.WorkingArea.Height)
                {
                    y = scr.WorkingArea.Height - rk.Height;
                }
                if (rk.Width + Control.MousePosition.X + 5 > scr.WorkingArea.Width)
                {
                    x = scr.WorkingArea.Width - rk.Width - 5;
                }
                rk.Location = new Point(x, y);
                rk.Show();
            }
        }
        #endregion

        #region 助记码检索
        /// <summary>
        /// Used by the letter items in the A–Z bar. The clicked item's Text letter becomes a prefix
        /// filter on the mnemonic column kehuNameZJM, so clicking "B" lists every name whose code
        /// starts with B.
        /// </summary>
        private void jmImageGrid1_ItemClike(object sender, EventArgs e)
        {
            dal.kehuDAL wldwdal = new dal.kehuDAL();
            dgvfill(wldwdal.selectdtwldw("and kehuNameZJM like'" + ((sender as JMControls.JMImageItem).Text) + "%'"));
            norneto.RiZhiGuanLi.RiZhi("往来单位助记码检索");
        }
        #endregion

        #region wldwdgv右边按钮事件
        private void jm_ts_btn_Click(object sender, EventArgs e)
        {
            // Dispatches on the button's Name, so renaming a toolbar button in InitializeComponent
            // silently disables its action. Unknown names do nothing.
            switch ((sender as ToolStripButton).Name)
            {
                case "jm_ts_btn_a":
                    insertlxr();
                    break;
                case "jm_ts_btn_u":
                    updatelxr();
                    break;
                case "jm_ts_btn_d":
                    deletelxr();
                    break;
                case "tlsp_dayin":
                    norneto.PrintView ph = new norneto.PrintView();
                    ph.HeadSet(jm_dgv, "往来单位表");
                    break;
                case "tlsp_daoru":
                    daoru();
                    break;
                case "tlsp_daochu":
                    norneto.FrmDC dc = new norneto.FrmDC(jm_dgv, norneto.DRType.往来单位);
                    dc.ShowDialog();
                    break;
            }
        }
        #endregion

        #region 基本检索
        //enter键单个检索
        private void jm_txt_Lcaption_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Other keys just type into the box.
            if (e.KeyChar == 13)
            {
                dal.kehuDAL wldwdal = new dal.kehuDAL();
                // Does a substring match on the unit name, with the text trimmed and single quotes
                // doubled to keep the SQL literal intact. Empty text gives like '%%' and lists
                // every unit.
                dgvfill(wldwdal.selectdtwldw("and kehuName like'%" + jm_txt_Lcaption.Text.Trim().Replace("'", "''") + "%'"));
                norneto.RiZhiGuanLi.RiZhi("往来单位检索");
            }
        }
        #endregion

        #region 视图检索
        private void jm_tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            dal.kehuDAL wldwdal = new dal.kehuDAL();
            string sql = "";
            // The root "02" uses an empty filter and lists all units. Any tag not listed below
            // falls to the final branch and is treated as a category code.
            if (e.Node.Tag.ToString()=="02")
            {
                sql = "";
            }
            else if (e.Node.Tag.ToString() == "03")
            {
                sql = "and kehu.guanxi<>''";
            }
            else if (e.Node.Tag.ToString() == "0301")
            {
                sql = "and kehu.guanxi='亲密'";
            }
            else if (e.Node.Tag.ToString() == "0302")
            {
                sql = "and kehu.guanxi='很好'";
            }
            else if (e.Node.Tag.ToString() == "0303")
            {
                sql = "and kehu.guanxi='好'";
            }
            else if (e.Node.Tag.ToString() == "0304")
            {
                sql = "and kehu.guanxi='一般'";
            }
            else if (e.Node.Tag.ToString() == "0305")
            {
                sql = "and kehu.guanxi='差'";
            }
            else if (e.Node.Tag.ToString() == "04")
            {
                // The task table's kehuName column is compared against kehuID here and in
                // FilltaskDGV, so it holds unit IDs. Task rows "A01" and "A02" build
                // "'A01','A02'," which is trimmed into in('A01','A02'). A repeated ID just repeats
                // in the list.
                dal.taskDAL TargetDal = new dal.taskDAL();
                DataTable dtlxr = TargetDal.selecttkdt("kehuName", "and kehuName<>''");
                string lxridlist = "";
                for (int i = 0; i < dtlxr.Rows.Count; i++)
                {
                    lxridlist += "'" + dtlxr.Rows[i]["kehuName"].ToString() + "',";
                }
                // With no linked tasks the list is empty and "in()" would not be valid SQL, so the
                // grid is cleared and no query runs.
                if (lxridlist == "")
                {
                    jm_dgv.Rows.Clear();
                    return;
                }
                sql = "and kehuID in("+lxridlist.TrimEnd(',')+")";
            }
            else
            {
                // A category code matches by prefix, so selecting a group also lists units in its
                // subgroups.
                sql = "and kehutype like'"+e.Node.Tag.ToString()+"%'";
            }
            dgvfill(wldwdal.selectdtwldw(sql));
        }
        //视图检索
        
        private void tlsp_bannianyishang_Click(object sender, EventArgs e)
        {
            // All four date buttons share this handler, and the button's Name picks the range. Any
            // other sender leaves the filter empty and lists every unit.
            string sql = "";
            switch ((sender as ToolStripButton).Name)
            {
                case "tlsp_yizhou":
                    // The dates are delimited with # as Access/Jet SQL expects. The ranges count
                    // back 7, 30 or 182 days from today, with both ends inclusive.
                    sql = "and zjlxrq>=#" + DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd") + "# and zjlxrq<=#" + DateTime.Now.ToString("yyyy-MM-dd") + "#";
                    break;
                case "tlsp_yiyue":
                    sql = "and zjlxrq>=#" + DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd") + "# and zjlxrq<=#" + DateTime.Now.ToString("yyyy-MM-dd") + "#";
                    break;
                case "tlsp_bannianzhinei":
                    sql = "and zjlxrq>=#" + DateTime.Now.AddDays(-182).ToString("yyyy-MM-dd") + "# and zjlxrq<=#" + DateTime.Now.ToString("yyyy-MM-dd") + "#";
                    break;
                case "tlsp_bannianyishang":
                    // "Over half a year" means a last contact on or before the day 182 days ago. A
                    // date exactly on that day therefore also matches the half-year-within button.
                    sql = "and zjlxrq<=#" + DateTime.Now.AddDays(-182).ToString("yyyy-MM-dd") + "#";
                    break;
                default:
                    break;
            }
            dal.kehuDAL wldwdal = new dal.kehuDAL();
            dgvfill(wldwdal.selectdtwldw(sql));
            norneto.RiZhiGuanLi.RiZhi("往来单位视图检索");
        }
        #endregion

        #region 填充子列表

        #region dgv数据行单击
        private void jm_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) does not change the subgrids.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Reads the ID from the first selected row; under full-row selection this is the
            // clicked row. The same ID then drives all three subgrids.
            string lxrid = jm_dgv.SelectedRows[0].Cells["kehuID"].Value.ToString();
            FillTargetDGV(lxrid);
            FilltaskDGV(lxrid);
            Fillsz(lxrid);
        }
        #endregion

        #region jm_dgv_TargetTargetTabPage
        //填充DGV，with连接查询
        private void FillTargetDGV(string lxrid)
        {
            // Clears first so that a unit with no targets shows an empty tab instead of the
            // previous unit's rows.
            jm_dgv_Target.Rows.Clear();
            dal.TargetDAL TargetDal = new dal.TargetDAL();
            DataTable dt = TargetDal.selecttg("where Target.mbdw='" + lxrid + "'");
            if (dt.Rows.Count == 0)
            {
                return;
            }
            jm_dgv_Target.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                jm_dgv_Target.Rows[i].Cells["TargetID"].Value = dt.Rows[i]["TargetID"].ToString();
                jm_dgv_Target.Rows[i].Cells["biaoti"].Value = dt.Rows[i]["biaoti"].ToString();
                jm_dgv_Target.Rows[i].Cells["zymb"].Value = dt.Rows[i]["zymb"].ToString();
                // A status of "1" shows as completed. Any other value, including empty, shows as
                // in progress.
                string zhuangtai = "进行中";
                if (dt.Rows[i]["zhuangtai"].ToString() == "1")
                {
                    zhuangtai = "已完成";
                }
                jm_dgv_Target.Rows[i].Cells["zhuangtai"].Value = zhuangtai;
                jm_dgv_Target.Rows[i].Cells["name"].Value = dt.Rows[i]["name"].ToString();
                jm_dgv_Target.Rows[i].Cells["zsname"].Value = dt.Rows[i]["zsname"].ToString();
                // Empty dates are not written, so those cells stay null rather than holding an
                // empty string.
                if (dt.Rows[i]["Targetstart"].ToString() !="")
                {
                    jm_dgv_Target.Rows[i].Cells["Targetstart"].Value = Convert.ToDateTime(dt.Rows[i]["Targetstart"].ToString()).ToString("yyyy-MM-dd");
                }
                if (dt.Rows[i]["TargetWCTime"].ToString() != "")
                {
                    jm_dgv_Target.Rows[i].Cells["TargetWCTime"].Value = Convert.ToDateTime(dt.Rows[i]["TargetWCTime"].ToString()).ToString("yyyy-MM-dd");
                }
                if (dt.Rows[i]["sjwcsj"].ToString() !="")
                {
                    jm_dgv_Target.Rows[i].Cells["sjwcsj"].Value = Convert.ToDateTime(dt.Rows[i]["sjwcsj"].ToString()).ToString("yyyy-MM-dd");
                }
            }
        }
        #endregion

        #region jm_dgv_taskTaskTabPage
        //填充DGV，with连接查询
        private void FilltaskDGV(string lxrid)
        {
            jm_dgv_task.Rows.Clear();
            dal.taskDAL taskDal = new dal.taskDAL();
            // The task's kehuName column holds the unit ID here.
            DataTable dt = taskDal.selecttk("and task.kehuName='" + lxrid + "'");
            if (dt.Rows.Count == 0)
            {
                return;
            }
            jm_dgv_task.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                jm_dgv_task.Rows[i].Cells["taskID"].Value = dt.Rows[i]["taskID"].ToString();
                string zhuangtai = "进行中";
                // savestartup "1" means completed and type "1" means a task. Any other value shows
                // as in progress and as a schedule entry.
                if (dt.Rows[i]["savestartup"].ToString() == "1")
                {
                    zhuangtai = "已完成";
                }
                jm_dgv_task.Rows[i].Cells["savestartup"].Value = zhuangtai;
                string leixing = "日程";
                if (dt.Rows[i]["type"].ToString() == "1")
                {
                    leixing = "任务";
                }
                jm_dgv_task.Rows[i].Cells["type"].Value = leixing;
                jm_dgv_task.Rows[i].Cells["biaoji"].Value = dt.Rows[i]["DataZDMX_1.name"].ToString();
                jm_dgv_task.Rows[i].Cells["taskName"].Value = dt.Rows[i]["taskName"].ToString();
                jm_dgv_task.Rows[i].Cells["taskText"].Value = dt.Rows[i]["taskText"].ToString();
                jm_dgv_task.Rows[i].Cells["celuetype"].Value = dt.Rows[i]["DataZDMX.name"].ToString();
                jm_dgv_task.Rows[i].Cells["affairaction"].Value = dt.Rows[i]["DataZDMX_2.name"].ToString();
            }

        }
        #endregion

        #region jm_dgv_incomeeIncomeTabPage
        //填充DGV，with连接查询
        private void Fillsz(string lxrid)
        {
            jm_dgv_income.Rows.Clear();
            dal.income msIncome = new dal.income();
            // jine is computed in SQL as incomemoney plus expensemoney, so 500 and 0 give 500.
            // Under SQL rules a NULL in either column makes the sum NULL, which shows as blank.
            DataTable dt = msIncome.IncomeFill("*,(incomemoney+expensemoney) as jine", "where wldw='" + lxrid + "'");
            if (dt.Rows.Count == 0)
            {
                return;
            }
            jm_dgv_income.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                jm_dgv_income.Rows[i].Cells["szID"].Value = dt.Rows[i]["ID"].ToString();
                string zhuangtai = "";
                if (dt.Rows[i]["incomedate"].ToString() !="")
                {
                    zhuangtai = Convert.ToDateTime(dt.Rows[i]["incomedate"].ToString()).ToString("yyyy-MM-dd");
                }
                jm_dgv_income.Rows[i].Cells["incomedate"].Value = zhuangtai;
                jm_dgv_income.Rows[i].Cells["szleixing"].Value = dt.Rows[i]["DataZDMX_1.name"].ToString();
                jm_dgv_income.Rows[i].Cells["szxiangmu"].Value = dt.Rows[i]["typeName"].ToString();
                jm_dgv_income.Rows[i].Cells["jine"].Value = dt.Rows[i]["jine"].ToString();
                jm_dgv_income.Rows[i].Cells["zhanghu"].Value = dt.Rows[i]["accountname"].ToString();
            }
        }
        #endregion

        #endregion

        #region 双击跳出详细信息
        /// <summary>
        /// Does nothing when no row is selected or when the header is double-clicked.
        /// </summary>
        private void jm_dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this.jm_dgv.SelectedRows.Count == 0) { return; }
            if (e.RowIndex < 0)
            {
                return;
            }
            // Opens the record form with the selected ID and a true flag; add and edit pass false.
            Frm_wanglaidanweiadd fagoc = new Frm_wanglaidanweiadd(this.jm_dgv.SelectedRows[0].Cells["kehuID"].Value.ToString(), true);
            fagoc.ShowDialog();
            // Only the column headers are re-applied after the form closes; the row values shown
            // in the grid are not reloaded here.
            renovatedgv();
            norneto.RiZhiGuanLi.RiZhi("往来单位查看");
        }
        #endregion

        #region 重绘dgv
        private void renovatedgv()
        {
            string path = Application.StartupPath + "\\WangLaiDanWei.xml";
            //获得有效的TabPage里的panel的Name
            string TabPageName = DbHeapPer.XmlHelper.Read(path, "/WangLaiDanWei", "");
            // The trailing comma is trimmed before splitting so that no empty entry appears. Empty
            // file text gives one empty entry, which is not kept, and all headers stay as set in
            // InitializeComponent.
            string[] CZdmxpanel = TabPageName.TrimEnd(',').Split(',');
            List<string> panelName = new List<string>();
            for (int i = 0; i < CZdmxpanel.Length; i++)
            {
                if (CZdmxpanel[i].StartsWith("T"))
                {
                    panelName.Add(CZdmxpanel[i]);
                }
            }
            // The tabs are tried in order and the first non-empty label wins. A column that
            // matches no tab keeps its current header.
            for (int i = 0; i < this.jm_dgv.Columns.Count; i++)
            {
                string labelText = "";
                for (int n = 0; n < panelName.Count; n++)
                {
                    //根据名字目标值读取XML结点
                    labelText = DbHeapPer.XmlHelper.Read(path, "/WangLaiDanWei/TabControl[@Tname='" + panelName[n].ToString() +
                        "']/Panel[@Pname='P" + this.jm_dgv.Columns[i].Name + "']/Label", "Ltxt");
                    if (labelText != "")
                    {
                        this.jm_dgv.Columns[i].HeaderText = labelText;
                        break;
                    }
                }
            }
        }
        #endregion

        #region lxrdgv新增修改删除
        //新增
        private void insertlxr()
        {
            // An empty ID with a false flag opens the form for a new record. saveid stays empty
            // when nothing was saved.
            Frm_wanglaidanweiadd wldwadd = new Frm_wanglaidanweiadd("", false);
            wldwadd.ShowDialog();
            if (wldwadd.saveid != "")
            {
                renovateTV(jm_tv.Nodes);
                dal.kehuDAL wldwdal = new dal.kehuDAL();
                // saveid can hold several comma-separated IDs. Each one is fetched on its own and
                // appended as a new last row, so the new records show up below the current results
                // even when they do not match the active filter.
                string[] spi = wldwadd.saveid.Split(',');
                for (int i = 0; i < spi.Length; i++)
                {
                    jm_dgv.Rows.Add();
                    // The row is added first so that Rows.Count - 1 points at it. Row 0 of the
                    // single-record result is copied into it.
                    dgvvalue(jm_dgv.Rows.Count - 1, 0, wldwdal.selectdtwldw("and kehuID='" + spi[i] + "'"));
                }
                norneto.RiZhiGuanLi.RiZhi("往来单位新增");
            }
            // Headers are re-applied whether or not anything was saved.
            renovatedgv();
        }
        //修改
        private void updatelxr()
        {
            if (this.jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要修改的数据！");
            }
            else
            {
                // The form gets the selected row's ID with a false flag, the same flag insertlxr
                // passes with an empty ID.
                Frm_wanglaidanweiadd wldwadd = new Frm_wanglaidanweiadd(jm_dgv.SelectedRows[0].Cells["kehuID"].Value.ToString(), false);
                wldwadd.ShowDialog();
                if (wldwadd.saveid != "")
                {
                    renovateTV(jm_tv.Nodes);
                    dal.kehuDAL wldwdal = new dal.kehuDAL();
                    // Rewrites the selected row in place with the re-read record, so the row keeps
                    // its position in the grid.
                    dgvvalue(jm_dgv.SelectedRows[0].Index, 0, wldwdal.selectdtwldw("and kehuID='" + wldwadd.saveid + "'"));
                    norneto.RiZhiGuanLi.RiZhi("往来单位修改");
                }
                renovatedgv();
            }
        }
        //删除
        private void deletelxr()
        {
            if (this.jm_dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
            }
            else
            {
                dal.SelectDGV sd = new dal.SelectDGV();
                // The selection is collected by SelectDGV and confirmed in ConfirmDeleteForm. An
                // empty deleteid means nothing is removed from the grid and the tree is not
                // recounted.
                norneto.ConfirmDeleteForm ft = new norneto.ConfirmDeleteForm(sd.selectdgv(jm_dgv), norneto.DRType.往来单位);
                ft.ShowDialog();
                if (string.IsNullOrEmpty(ft.deleteid))
                {
                    return;
                }
                dal.linkmanDAL linkmandal = new dal.linkmanDAL();
                // deleteid is inserted directly inside IN(...), so it must already be a list of
                // quoted IDs.
                System.Data.DataTable ddt = linkmandal.dtcombox("select * from kehu where kehuID in(" + ft.deleteid + ")");
                // Grid rows whose kehuID appears in the returned table are removed. The loop runs
                // backwards so that removing a row does not shift the rows still to be visited.
                for (int i = jm_dgv.Rows.Count - 1; i >= 0; i--)
                {
                    if (ddt.Select("kehuID='" + jm_dgv.Rows[i].Cells["kehuID"].Value.ToString() + "'").Length != 0)
                    {
                        jm_dgv.Rows.Remove(jm_dgv.Rows[i]);
                    }
                }
                renovateTV(jm_tv.Nodes);
            }
        }
        //重绘树
        private void renovateTV(TreeNodeCollection nodes)
        {
            // Walks the tree recursively and rebuilds each node's count, using the same tag rules
            // as jm_tv_AfterSelect but with an unprefixed guanxi column.
            foreach (TreeNode node in nodes)
            {
                string sql = "";
                if (node.Tag.ToString()=="02")
                {
                    sql = "";
                }
                else if (node.Tag.ToString() == "03")
                {
                    sql = "and guanxi<>''";
                }
                else if (node.Tag.ToString() == "0301")
                {
                    sql = "and guanxi='亲密'";
                }
                else if (node.Tag.ToString() == "0302")
                {
                    sql = "and guanxi='很好'";
                }
                else if (node.Tag.ToString() == "0303")
                {
                    sql = "and guanxi='好'";
                }
                else if (node.Tag.ToString() == "0304")
                {
                    sql = "and guanxi='一般'";
                }
                else if (node.Tag.ToString() == "0305")
                {
                    sql = "and guanxi='差'";
                }
                else if (node.Tag.ToString() == "04")
                {
                    // The task node's text is rebuilt in full, so it is left out of the suffix
                    // rewrite below.
                    dal.taskDAL TargetDal = new dal.taskDAL();
                    node.Text = "与任务有关（" + TargetDal.selecttask("count(*)", "and kehuName<>''") + "）";
                }
                else
                {
                    sql = "and kehutype like'"+node.Tag.ToString()+"%'";
                }
                if (node.Tag.ToString() != "04")
                {
                    // Keeps the text before the first full-width bracket and appends the new
                    // count, so "客户（3）" becomes "客户（5）". Every node text must contain that
                    // bracket, as FillTV ensures, or IndexOf returns -1 and Substring throws.
                    node.Text = node.Text.Substring(0, node.Text.IndexOf('（')) +fznumber(sql);
                }
                // Recurses into every level, so all three group levels and the relationship
                // children get fresh counts.
                renovateTV(node.Nodes);
            }

        }
        #endregion

        #region lxrdgv检索
        /// <summary>
        /// Runs a field search chosen from the right-click menu. tiaojian is either one lookup
        /// field name or a comma list of kehu columns, and neirong is the search text.
        /// </summary>
        private void selectlxr(string tiaojian, string neirong)
        {
            if (neirong == "")
            {
                MessageBox.Show("请输入检索内容！");
                return;
            }
            // Single quotes are doubled once here, so every branch below embeds the text as a
            // valid SQL literal.
            neirong = neirong.Replace("'", "''");
            //检索拼接SQL语句
            string sqlwhere = "";
            // For the lookup fields (industry, country, province, source, maturity) the search
            // text is matched against the lookup table's names first, and the matching IDs become
            // an IN list on the unit column. If no lookup name matches, sqlwhere stays empty and
            // no search runs.
            if (tiaojian == "hangye")
            {
                dal.DataZDMX zdmxdal = new dal.DataZDMX();
                DataTable zdmxdt = zdmxdal.FillZD("行业", "and DataZDMX.name like'%" + neirong + "%'", false);
                for (int i = 0; i < zdmxdt.Rows.Count; i++)
                {
                    sqlwhere = sqlwhere + "'" + zdmxdt.Rows[i]["mxID"].ToString() + "',";
                }
                if (sqlwhere != "")
                {
                    sqlwhere = "and " + tiaojian + " in(" + sqlwhere.TrimEnd(',') + ")";
                }
            }
            else if (tiaojian == "guojia")
            {
                dal.State Statedal = new dal.State();
                DataTable statedt = Statedal.selectdt("where State like'%" + neirong + "%'");
                for (int i = 0; i < statedt.Rows.Count; i++)
                {
                    sqlwhere = sqlwhere + "'" + statedt.Rows[i]["StateID"].ToString() + "',";
                }
                if (sqlwhere != "")
                {
                    sqlwhere = "and " + tiaojian + " in(" + sqlwhere.TrimEnd(',') + ")";
                }
            }
            else if (tiaojian == "shengfen")
            {

                dal.Province Provincedal = new dal.Province();
                DataTable Provincedt = Provincedal.selectdtsz("where Province like'%" + neirong + "%'");
                for (int i = 0; i < Provincedt.Rows.Count; i++)
                {
                    sqlwhere = sqlwhere + "'" + Provincedt.Rows[i]["PostcodeID"].ToString() + "',";
                }
                if (sqlwhere != "")
                {
                    sqlwhere = "and " + tiaojian + " in(" + sqlwhere.TrimEnd(',') + ")";
                }
            }
            else if (tiaojian == "laiyuan")
            {
                dal.DataZDMX zdmxdal = new dal.DataZDMX();
                DataTable zdmxdt = zdmxdal.FillZD("往来单位来源", "and DataZDMX.name like'%" + neirong + "%'", false);
                for (int i = 0; i < zdmxdt.Rows.Count; i++)
                {
                    sqlwhere = sqlwhere + "'" + zdmxdt.Rows[i]["mxID"].ToString() + "',";
                }
                if (sqlwhere != "")
                {
                    sqlwhere = "and " + tiaojian + " in(" + sqlwhere.TrimEnd(',') + ")";
                }
            }
            else if (tiaojian == "chengshoudu")
            {
                dal.DataZDMX zdmxdal = new dal.DataZDMX();
                DataTable zdmxdt = zdmxdal.FillZD("成熟度", "and DataZDMX.name like'%" + neirong + "%'", false);
                for (int i = 0; i < zdmxdt.Rows.Count; i++)
                {
                    sqlwhere = sqlwhere + "'" + zdmxdt.Rows[i]["mxID"].ToString() + "',";
                }
                if (sqlwhere != "")
                {
                    sqlwhere = "and " + tiaojian + " in(" + sqlwhere.TrimEnd(',') + ")";
                }
            }
            else
            {
                // Other conditions are treated as column lists joined by OR. For example,
                // "kehuName,linkman" with "abc" gives "and (kehu.kehuName like'%abc%' or
                // kehu.linkman like'%abc%')".
                string[] tj = tiaojian.Split(',');
                for (int i = 0; i < tj.Length; i++)
                {
                    if (i == 0)
                    {
                        sqlwhere = "and (kehu." + tj[i] + " like'%" + neirong + "%'";
                    }
                    else
                    {
                        sqlwhere = sqlwhere + " or kehu." + tj[i] + " like'%" + neirong + "%'";
                    }
                }
                sqlwhere += ")";
            }
            // The grid is left unchanged when no filter could be built.
            if (sqlwhere != "")
            {
                dal.kehuDAL wldwdal = new dal.kehuDAL();
                dgvfill(wldwdal.selectdtwldw(sqlwhere));
                norneto.RiZhiGuanLi.RiZhi("往来单位检索");
            }
        }
        //右键菜单检索
        private void rk_wanglaidanwei_MenueClike(string labname, string tiaojian, string neirong)
        {
            // Only the menu's search label triggers a search; any other label is ignored.
            if (labname == "jm_btn_select")
            {
                selectlxr(tiaojian, neirong);
            }
        }
        //双击查看相关目标/任务
        private void jm_dgv_Target_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Passes the grid, the clicked row index and a label naming the kind of record to
            // XiangXi.Show; the task grid does the same with its own label.
            XiangXi.Show(jm_dgv_Target, e.RowIndex, "目标");
        }
        private void jm_dgv_task_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            XiangXi.Show(jm_dgv_task, e.RowIndex, "任务");
        }
        #endregion

        #region 导入
        private void daoru()
        {
            norneto.FrmDR fd = new norneto.FrmDR(norneto.DRType.往来单位);
            // Only a Yes result rebuilds the tree counts and empties the grid, since the imported
            // rows may not match the current filter.
            if (fd.ShowDialog() == DialogResult.Yes)
            {
                FillTV();
                jm_dgv.Rows.Clear();
            }
        }
        #endregion

        #region 分组
        /// <summary>
        /// 分组最大值
        /// </summary>
        /// <param name="id">上级编码</param>
        /// <param name="lenth">当前级分组字符长度</param>
        /// <returns></returns>
        private string maxid(string id, string lenth)
        {
            // Finds the highest code of the requested length under prefix id, leaving out "0299",
            // and returns the next one.
            dal.CategoryDAL myda = new dal.CategoryDAL();
            string maxid = myda.selectfz("max(fenID)", "where len(fenID)=" + lenth + "and fenID like'" + id + "%' and fenID<>'0299'");
            if (maxid == "")
            {
                // When no sibling exists, the first code is formed. For id "02" and length 4, "1"
                // padded to 2 gives "01", so the result is "0201".
                maxid = id + "1".PadLeft(Convert.ToInt32(lenth) - id.Length, '0');
            }
            else
            {
                // Otherwise the highest code is incremented as an integer and its leading zeros
                // are restored. "0203" becomes 203 + 1 = 204, which is padded back to "0204".
                maxid = (Convert.ToInt32(maxid) + 1).ToString().PadLeft(Convert.ToInt32(lenth), '0');
            }
            return maxid;
        }
        /// <summary>
        /// 新建同级
        /// </summary>
        private void newtongji()
        {
            // A group node must be selected, and root-level siblings cannot be created.
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！");
                return;
            }
            if (jm_tv.SelectedNode.Parent == null)
            {
                MessageBox.Show("不可新增一级节点！");
                return;
            }
            //分组同级自动加1
            string fenzu = maxid(jm_tv.SelectedNode.Parent.Tag.ToString(), jm_tv.SelectedNode.Tag.ToString().Length.ToString());
            // The new code must still start with the parent's code. At the 6-character level,
            // "020599" plus one gives "020600", which no longer starts with "0205", so the request
            // is refused.
            if (jm_tv.SelectedNode.Parent.Tag.ToString() != fenzu.Substring(0, jm_tv.SelectedNode.Parent.Tag.ToString().Length))
            {
                MessageBox.Show("分组编码超出方案最大值，不可新增！");
                return;
            }
            Frm_FZSZOne frm = new Frm_FZSZOne("ADD", fenzu, "");
            frm.ShowDialog();
            FillTV();
            norneto.RiZhiGuanLi.RiZhi("人脉分组新增同级");
        }
        /// <summary>
        /// 子集
        /// </summary>
        private void newziji()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！");
                return;
            }
            // Level 2 is the third tier (6-character codes), so at most three group levels exist.
            if (jm_tv.SelectedNode.Level >= 2)
            {
                MessageBox.Show("最大支持三级，不可新增子级！");
                return;
            }
            //查找往来单位表确定该目录是否可作为分组
            string forgn = jm_tv.SelectedNode.Tag.ToString().Substring(0, 2);
            // A group that units are filed under directly, or that has entries counted by GetName,
            // cannot receive children.
            if (forgn == "02")
            {
                dal.kehuDAL wldwdal = new dal.kehuDAL();
                // Uses an exact match on kehutype, so only units filed directly under this group
                // block the request.
                if (wldwdal.selectwldw("count(*)", "and kehutype='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("目录已被占用，不可新增子级！");
                    return;
                }
                if (wldwdal.GetName("count(*)", "kehutype='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行新增！");
                    return;
                }
            }
            //根据编码，自动生成新的子编码
            string fenzu = maxid(jm_tv.SelectedNode.Tag.ToString(), (jm_tv.SelectedNode.Tag.ToString().Length + 2).ToString());
            // The child code is two characters longer than the parent's. If the increment
            // overflows into another parent's range, this prefix check refuses it.
            if (jm_tv.SelectedNode.Tag.ToString() != fenzu.Substring(0, jm_tv.SelectedNode.Tag.ToString().Length))
            {
                MessageBox.Show("分组编码超出方案最大值，不可新增！");
                return;
            }
            Frm_FZSZOne frm = new Frm_FZSZOne("ADD", fenzu, "");
            frm.ShowDialog();
            FillTV();
            norneto.RiZhiGuanLi.RiZhi("人脉分组新增子级");
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void updatefenzu()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！");
                return;
            }
            // Groups flagged moren "1" cannot be renamed.
            if (new dal.CategoryDAL().selectfz("moren", "where fenID='" + jm_tv.SelectedNode.Tag.ToString() + "'") == "1")
            {
                MessageBox.Show("系统默认不可修改！");
                return;
            }
            string sqtxt = jm_tv.SelectedNode.Text.ToString();
            // Passes the name without its count suffix, so "客户（5）" is edited as "客户".
            string sqltresult = sqtxt.Split('（')[0];
            Frm_FZSZOne frm = new Frm_FZSZOne("Update", jm_tv.SelectedNode.Tag.ToString(),sqltresult);
            frm.ShowDialog();
            FillTV();
            norneto.RiZhiGuanLi.RiZhi("人脉分组修改");
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void deletefenzu()
        {
            if (jm_tv.SelectedNode == null)
            {
                MessageBox.Show("请选择分组节点！");
                return;
            }
            // A node with any child is not a leaf and cannot be deleted.
            if (jm_tv.SelectedNode.LastNode != null)
            {
                MessageBox.Show("非末级节点不可删除！");
                return;
            }
            //查找往来单位表确定该目录是否可删除
            string forgn = jm_tv.SelectedNode.Tag.ToString().Substring(0, 2);
            if (forgn == "02")
            {
                dal.kehuDAL wldwdal = new dal.kehuDAL();
                if (wldwdal.selectwldw("count(*)", "and kehutype='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("目录不为空，不可删除！");
                    return;
                }
                if (wldwdal.GetName("count(*)", "kehutype='" + jm_tv.SelectedNode.Tag.ToString() + "'") != "0")
                {
                    MessageBox.Show("请先清理回收站在进行删除！");
                    return;
                }
            }
            // The order of checks is children, units, GetName count, default flag, then the user's
            // confirmation.
            dal.CategoryDAL fd = new dal.CategoryDAL();
            if (fd.selectfz("moren", "where fenID='" + jm_tv.SelectedNode.Tag.ToString() + "'") == "1")
            {
                MessageBox.Show("系统默认不可删除！");
                return;
            }
            if (MessageBox.Show("是否删除？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                fd.deletefz("where fenID='" + jm_tv.SelectedNode.Tag.ToString() + "'");
                // The node is removed without rebuilding the tree. The counts stay correct because
                // the checks above required the group to have no units.
                jm_tv.SelectedNode.Remove();
            }
            // The log entry is written even when the user answers No.
            norneto.RiZhiGuanLi.RiZhi("人脉分组删除");
        }
        /// <summary>
        /// 选中右击相应判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //选中后右键菜单
            if (e.Button.ToString() == "Right")
            {
                // The node is selected first because every menu action reads jm_tv.SelectedNode.
                jm_tv.SelectedNode = e.Node;
                // Only nodes in the "02" category branch get a menu; relationship and task nodes
                // do not.
                if (e.Node.Tag.ToString().StartsWith("02"))
                {
                    RightKey_fenzu rk;
                    // The menu is built with one of three arguments: "同级" for the root "02", "子级"
                    // for groups flagged moren "1", and empty otherwise. It is positioned with the
                    // same screen clamp as the grid menu.
                    if (e.Node.Tag.ToString() == "02")
                    {
                        rk = new RightKey_fenzu("同级");
                    }
                    else
                    {
                        dal.CategoryDAL myda = new dal.CategoryDAL();
                        if (myda.selectfz("moren", "where fenID='" + e.Node.Tag.ToString() + "'") == "1")
                        {
                            rk = new RightKey_fenzu("子级");
                        }
                        else
                        {
                            rk = new RightKey_fenzu("");
                        }
                    }
                    rk.MenueClike += new RightKey_fenzu.ClikeEventHandel(rk_fz_MenueClike);
                    rk.Stype = JMControls.ShowType.RightClickMenu;
                    Screen scr = Screen.PrimaryScreen;
                    int x = Control.MousePosition.X + 5;
                    int y = Control.MousePosition.Y;
                    if (rk.Height + Control.MousePosition.Y > scr.WorkingArea.Height)
                    {
                        y = scr.WorkingArea.Height - rk.Height;
                    }
                    if (rk.Width + Control.MousePosition.X + 5 > scr.WorkingArea.Width)
                    {
                        x = scr.WorkingArea.Width - rk.Width - 5;
                    }
                    rk.Location = new Point(x, y);
                    rk.Show();
                }
            }
        }
        /// <summary>  
        /// 右键菜单相应  
        /// </summary>  
        /// <param name="labname">返回点击的Lebel名称</param>  
        private void rk_fz_MenueClike(string labname)
        {
            // Maps the clicked menu label to one of the four group actions. Any other label is
            // ignored.
            switch (labname)
            {
                case "jm_cms_tongji":
                    newtongji();
                    break;
                case "jm_cms_ziji":
                    newziji();
                    break;
                case "jm_cms_update":
                    updatefenzu();
                    break;
                case "jm_cms_delete":
                    deletefenzu();
                    break;
            }
        }
        #endregion
    }
}
