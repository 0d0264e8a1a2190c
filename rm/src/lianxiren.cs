/*
 * Shows contact records in a grid inside a control derived from UCFather, with tabbed grids beside
 * it. The constructor builds the controls, loads the layout of five grids from the application
 * folder and prepares an empty two-column table; the Load handler then calls FillTV and
 * renovatedgv in that order. Searches go through gongyongfill, which joins the caller's condition
 * fragment with the stored filter in sqlwhere, asks linkmanDAL.selectdtlxr for matching rows and
 * hands the result to FillGrid. FillGrid rebuilds jm_dgv from nothing, and SetRowValues copies
 * each data row into the grid row of the same index, shortening dates and turning stored 1/other
 * flags into 是/否. A toolbar button toggles the search strip between a collapsed and an expanded
 * height.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using norneto;
using dal;
using JMControls;
namespace rm
{
    public partial class lianxiren : UCFather
    {
        /// <summary>
        /// Sets up the control; everything after InitializeComponent depends on the controls it
        /// creates, so that call must stay first.
        /// </summary>
        public lianxiren()
        {
            this.InitializeComponent();
            // Each of the five grids gets its layout through LoadJDGV with the application's
            // startup folder, so the layout source is resolved relative to where the program runs
            // rather than the current directory.
            LoadJMDataGridView.LoadJDGV(this.jm_dgv, Application.StartupPath);
            LoadJMDataGridView.LoadJDGV(this.jm_dgv_Target, Application.StartupPath);
            LoadJMDataGridView.LoadJDGV(this.jm_dgv_task, Application.StartupPath);
            LoadJMDataGridView.LoadJDGV(this.jm_dgv_RenMaiQuan, Application.StartupPath);
            LoadJMDataGridView.LoadJDGV(this.jm_dgv_income, Application.StartupPath);
            // The second toolbar takes its background from the shared DebugFoldClass.Colorskin
            // value at construction time, so a later change to that value does not recolor an
            // already built control.
            this.toolStrip2.BackColor = DebugFoldClass.Colorskin;
            // networkCircleTable starts with no rows and exactly two string columns, rmid and
            // rmqname; none of the code here adds rows to it.
            networkCircleTable = new DataTable();
            networkCircleTable.Columns.Add("rmid", typeof(string));    //新建列并指定列名和类型
            networkCircleTable.Columns.Add("rmqname", typeof(string));
        }

        /// <summary>
        /// networkTagTable is replaced on every FillGrid call that receives at least one row, with
        /// the distinct rmid values returned by RenMaiQuan.selectrmqdt; before the first such call
        /// it is null.
        /// </summary>
        DataTable networkCircleTable, networkTagTable;
        /// <summary>
        /// sqlwhere is appended to every condition passed to gongyongfill; while it stays empty,
        /// the caller's fragment alone decides which contacts are listed.
        /// </summary>
        string sqlwhere = "";
        /// <summary>
        /// LastSqlWhere starts empty and is not read or written by the methods here.
        /// </summary>
        string LastSqlWhere = "";

        private JMSplitContainer jmSplitContainer1;
        private Panel panel1;
        private JMTextBox jm_txt_Lcaption;
        private Label label1;
        private ToolStrip toolStrip1;
        private ToolStripButton tlsp_shitujiansuo;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton tlsp_yizhou;
        private ToolStripButton tlsp_yiyue;
        private ToolStripButton tlsp_bannianzhinei;
        private ToolStripButton tlsp_bannianyishang;
        private TreeView jm_tv;
        private JMDataGridView jm_dgv;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private JMTabControl jmTabControl1;
        private TabPage Target;
        private TabPage task;
        private TabPage RenMaiQuan;
        private TabPage income;
        private JMDataGridView jm_dgv_Target;
        private JMDataGridView jm_dgv_task;
        private JMDataGridView jm_dgv_RenMaiQuan;
        private JMSplitContainer jmSplitContainer2;
        private DataGridViewTextBoxColumn TargetID;
        private DataGridViewTextBoxColumn biaoti;
        private DataGridViewTextBoxColumn zymb;
        private DataGridViewTextBoxColumn zhuangtai;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn zsname;
        private DataGridViewTextBoxColumn Targetstart;
        private DataGridViewTextBoxColumn TargetWCTime;
        private DataGridViewTextBoxColumn sjwcsj;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn haoyouid;
        private DataGridViewTextBoxColumn gx;
        private DataGridViewTextBoxColumn xingbie;
        private DataGridViewTextBoxColumn nianling;
        private DataGridViewTextBoxColumn danwei;
        private DataGridViewTextBoxColumn zhuzhaidianhua;
        private DataGridViewTextBoxColumn shouji;
        private DataGridViewTextBoxColumn QQ;
        private DataGridViewTextBoxColumn youxiang;
        private JMSplitContainer jmSplitContainer3;
        private ToolStrip jm_ts_tool;
        private ToolStripButton jm_ts_btn_a;
        private ToolStripButton jm_ts_btn_d;
        private ToolStripButton tlsp_dayin;
        private ToolStripButton tlsp_daoru;
        private ToolStripButton tlsp_daochu;
        private ToolStripButton jm_ts_btn_u;
        private JMDataGridView jm_dgv_income;
        private JMImageGrid jmImageGrid1;
        private JMImageItem jmImageItem4;
        private JMImageItem jmImageItem3;
        private JMImageItem jmImageItem2;
        private JMImageItem jmImageItem1;
        private JMImageItem jmImageItem26;
        private JMImageItem jmImageItem25;
        private JMImageItem jmImageItem24;
        private JMImageItem jmImageItem23;
        private JMImageItem jmImageItem22;
        private JMImageItem jmImageItem21;
        private JMImageItem jmImageItem20;
        private JMImageItem jmImageItem19;
        private JMImageItem jmImageItem5;
        private JMImageItem jmImageItem6;
        private JMImageItem jmImageItem7;
        private JMImageItem jmImageItem8;
        private JMImageItem jmImageItem9;
        private JMImageItem jmImageItem10;
        private JMImageItem jmImageItem11;
        private JMImageItem jmImageItem12;
        private JMImageItem jmImageItem13;
        private JMImageItem jmImageItem14;
        private JMImageItem jmImageItem15;
        private JMImageItem jmImageItem16;
        private JMImageItem jmImageItem17;
        private JMImageItem jmImageItem18;
        private ImageList imageList1;
        private JMTextBox jm_txt_EndAge;
        private JMTextBox jm_txt_StartAge;
        private JMTextBox jm_txt_XinXi;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private PictureBox jm_pb_QuanBu;
        private DataGridViewTextBoxColumn linkmanID;
        private DataGridViewImageColumn rmqbiaoji;
        private DataGridViewTextBoxColumn linkmanName;
        private DataGridViewTextBoxColumn ming;
        private DataGridViewTextBoxColumn nicheng;
        private DataGridViewTextBoxColumn linkmanNameZJM;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn Age;
        private DataGridViewTextBoxColumn birthday;
        private DataGridViewTextBoxColumn shengao;
        private DataGridViewTextBoxColumn tizhong;
        private DataGridViewTextBoxColumn xuexing;
        private DataGridViewTextBoxColumn hunyin;
        private DataGridViewTextBoxColumn poname;
        private DataGridViewTextBoxColumn pogzdw;
        private DataGridViewTextBoxColumn pozw;
        private DataGridViewTextBoxColumn poxh;
        private DataGridViewTextBoxColumn jhjnr;
        private DataGridViewTextBoxColumn znxm;
        private DataGridViewTextBoxColumn znxb;
        private DataGridViewTextBoxColumn znnl;
        private DataGridViewTextBoxColumn znjy;
        private DataGridViewTextBoxColumn znxh;
        private DataGridViewTextBoxColumn zjxy;
        private DataGridViewTextBoxColumn xiangxifenzu;
        private DataGridViewTextBoxColumn department;
        private DataGridViewTextBoxColumn unitsOne;
        private DataGridViewTextBoxColumn unitsTwo;
        private DataGridViewTextBoxColumn shoujiOne;
        private DataGridViewTextBoxColumn shoujiTwo;
        private DataGridViewTextBoxColumn workph1;
        private DataGridViewTextBoxColumn officeph2;
        private DataGridViewTextBoxColumn homephone;
        private DataGridViewTextBoxColumn address;
        private DataGridViewTextBoxColumn EmailOne;
        private DataGridViewTextBoxColumn EmailTwo;
        private DataGridViewTextBoxColumn smoke;
        private DataGridViewTextBoxColumn alcohol;
        private DataGridViewTextBoxColumn phcs;
        private DataGridViewTextBoxColumn xingge;
        private DataGridViewTextBoxColumn aihao;
        private DataGridViewTextBoxColumn lxrdtyht;
        private DataGridViewTextBoxColumn riqi;
        private DataGridViewTextBoxColumn QQOne;
        private DataGridViewTextBoxColumn QQTwo;
        private DataGridViewTextBoxColumn MSNOne;
        private DataGridViewTextBoxColumn MSNTwo;
        private DataGridViewTextBoxColumn gerezhuye;
        private DataGridViewTextBoxColumn shouruqingkuang;
        private DataGridViewTextBoxColumn Homezhuzi;
        private DataGridViewTextBoxColumn jiaoyuqingkuang;
        private DataGridViewTextBoxColumn zhongyaoxing;
        private DataGridViewTextBoxColumn guanxi;
        private DataGridViewTextBoxColumn bingzhongid;
        private DataGridViewTextBoxColumn junxianid;
        private DataGridViewTextBoxColumn xueli;
        private DataGridViewTextBoxColumn gongsiweb;
        private DataGridViewTextBoxColumn zhiwu;
        private DataGridViewTextBoxColumn zhicheng;
        private DataGridViewTextBoxColumn officeaddress;
        private DataGridViewTextBoxColumn officemail;
        private DataGridViewTextBoxColumn nxyzdddgxmb;
        private DataGridViewTextBoxColumn nztxzdyx;
        private DataGridViewTextBoxColumn beizhu;
        private DataGridViewTextBoxColumn beizhuOne;
        private DataGridViewTextBoxColumn beizhuTwo;
        private DataGridViewTextBoxColumn beizhuThree;
        private DataGridViewTextBoxColumn beizhuFour;
        private DataGridViewTextBoxColumn beizhuFive;
        private DataGridViewTextBoxColumn beizhuSix;
        private DataGridViewTextBoxColumn beizhuSeven;
        private DataGridViewTextBoxColumn beizhuEight;
        private DataGridViewTextBoxColumn beizhuNine;
        private DataGridViewTextBoxColumn beizhuTen;
        private DataGridViewTextBoxColumn sfylhgl;
        private DataGridViewTextBoxColumn sftx;
        private DataGridViewTextBoxColumn tixing;
        private ToolStripButton jm_ts_btn_xhdjl;
        private TabPage tabPage1;
        private JMDataGridView jm_dgv_XHDJL;
        private DataGridViewTextBoxColumn bianhao;
        private DataGridViewTextBoxColumn zhuti;
        private DataGridViewTextBoxColumn xingzhi;
        private DataGridViewTextBoxColumn duixiang;
        private DataGridViewTextBoxColumn fuzheren;
        private DataGridViewTextBoxColumn hdzt;
        private DataGridViewTextBoxColumn startdate;
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn szID;
        private DataGridViewTextBoxColumn incomedate;
        private DataGridViewTextBoxColumn szleixing;
        private DataGridViewTextBoxColumn szxiangmu;
        private DataGridViewTextBoxColumn jine;
        private DataGridViewTextBoxColumn zhanghu;
        private DataGridViewTextBoxColumn taskID;
        private DataGridViewTextBoxColumn savestartup;
        private DataGridViewTextBoxColumn type;
        private DataGridViewTextBoxColumn biaoji;
        private DataGridViewTextBoxColumn taskName;
        private DataGridViewTextBoxColumn taskText;
        private DataGridViewTextBoxColumn celuetype;
        private DataGridViewTextBoxColumn affairaction;
        private IContainer components = null;

        /// <summary>
        /// Toggles toolStrip1 between its two heights and rewrites the arrow at the end of
        /// toolStripButton1's text to match the new state.
        /// </summary>
        private void tlsp_shitujiansuo_Click(object sender, EventArgs e)
        {
            // The 100-pixel threshold lies between the collapsed height (21) and the expanded
            // height (160), so each click flips the state. Changing either height past 100 would
            // stop the toggle from working.
            if (toolStrip1.Height < 100)
            {
                toolStrip1.Height = 160;
                // The up arrow is shown once the strip is expanded to 160 pixels.
                toolStripButton1.Text = "  视图检索↑";
            }
            else
            {
                toolStrip1.Height = 21;
                // The down arrow is shown once the strip is collapsed back to 21 pixels.
                toolStripButton1.Text = "  视图检索↓";
            }
        }

        /// <summary>
        /// Runs a contact search and shows the result. The parameter is joined directly in front of
        /// sqlwhere with no separator, so any spacing or connecting keyword has to be part of the
        /// strings themselves; for example, with sqlwhere empty, the argument reaches selectdtlxr
        /// unchanged.
        /// </summary>
        public void gongyongfill(string and)
        {
            linkmanDAL ddt = new linkmanDAL();
            // The whole grid is replaced by this result; earlier rows are not kept or merged.
            FillGrid(ddt.selectdtlxr(and + sqlwhere));
        }

        /// <summary>
        /// Clears jm_dgv and refills it from the table. An empty table leaves the grid empty and
        /// skips the tag query, so networkTagTable keeps whatever it held before.
        /// </summary>
        private void FillGrid(DataTable dt)
        {
            // Clearing first is what lets FillGrid pass the same index for grid row and table row
            // to SetRowValues; without it, new data would be written over the old rows starting at
            // index 0.
            jm_dgv.Rows.Clear();
            if (dt.Rows.Count != 0)
            {
                dal.RenMaiQuan DAL = new dal.RenMaiQuan();
                // The tag table is reloaded before any row is filled, so every row of this fill is
                // built while networkTagTable holds the same, current set of distinct rmid values.
                networkTagTable = DAL.selectrmqdt("distinct rmid", "");
                // Adds as many blank rows as the table has in one call, so that for 3 data rows
                // the grid has rows 0, 1 and 2 ready before any cell is written.
                jm_dgv.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Grid row i receives data row i; the two indexes stay equal because the grid
                    // was cleared and then given exactly dt.Rows.Count rows.
                    SetRowValues(i, i, dt);

                }
            }
        }


        /// <summary>
        /// Copies one data row into one grid row by column name. dgvi and dti are separate so a
        /// caller could place a data row at a different grid position; both must be in range or the
        /// indexers throw. Every data column named here must exist in the table returned by
        /// selectdtlxr, since DataRow's string indexer throws ArgumentException for an unknown
        /// column name.
        /// </summary>
        private void SetRowValues(int dgvi, int dti, DataTable dt)
        {
            jm_dgv.Rows[dgvi].Cells["linkmanID"].Value = dt.Rows[dti]["linkmanID"].ToString();
            // The marker image is picked by passing the contact's linkmanID to selectrmqbj and
            // using its result as an index into imageList1.Images.
            jm_dgv.Rows[dgvi].Cells["rmqbiaoji"].Value =  this.imageList1.Images[selectrmqbj(dt.Rows[dti]["linkmanID"].ToString())];
            jm_dgv.Rows[dgvi].Cells["linkmanName"].Value = dt.Rows[dti]["linkmanName"].ToString();
            jm_dgv.Rows[dgvi].Cells["ming"].Value = dt.Rows[dti]["ming"].ToString();
            jm_dgv.Rows[dgvi].Cells["nicheng"].Value = dt.Rows[dti]["nicheng"].ToString();
            jm_dgv.Rows[dgvi].Cells["linkmanNameZJM"].Value = dt.Rows[dti]["linkmanNameZJM"].ToString();
            jm_dgv.Rows[dgvi].Cells["Sex"].Value = dt.Rows[dti]["Sex"].ToString();
            jm_dgv.Rows[dgvi].Cells["Age"].Value = dt.Rows[dti]["Age"].ToString();
            // A DBNull value becomes an empty string through ToString, so a missing birthday skips
            // the conversion and the cell keeps the blank value of the freshly added row; a
            // non-empty value that is not a date makes Convert.ToDateTime throw.
            if (dt.Rows[dti]["birthday"].ToString()!="")
            jm_dgv.Rows[dgvi].Cells["birthday"].Value = Convert.ToDateTime(dt.Rows[dti]["birthday"].ToString()).ToString("yyyy-MM-dd");
            jm_dgv.Rows[dgvi].Cells["shengao"].Value = dt.Rows[dti]["shengao"].ToString();
            jm_dgv.Rows[dgvi].Cells["tizhong"].Value = dt.Rows[dti]["tizhong"].ToString();
            jm_dgv.Rows[dgvi].Cells["xuexing"].Value = dt.Rows[dti]["xuexing"].ToString();
            jm_dgv.Rows[dgvi].Cells["hunyin"].Value = dt.Rows[dti]["hunyin"].ToString();
            jm_dgv.Rows[dgvi].Cells["poname"].Value = dt.Rows[dti]["poname"].ToString();
            jm_dgv.Rows[dgvi].Cells["pogzdw"].Value = dt.Rows[dti]["pogzdw"].ToString();
            jm_dgv.Rows[dgvi].Cells["pozw"].Value = dt.Rows[dti]["pozw"].ToString();
            jm_dgv.Rows[dgvi].Cells["poxh"].Value = dt.Rows[dti]["poxh"].ToString();
            // Same empty check and date-only formatting as birthday.
            if (dt.Rows[dti]["jhjnr"].ToString() != "")
                jm_dgv.Rows[dgvi].Cells["jhjnr"].Value = Convert.ToDateTime(dt.Rows[dti]["jhjnr"].ToString()).ToString("yyyy-MM-dd");
            jm_dgv.Rows[dgvi].Cells["znxm"].Value = dt.Rows[dti]["znxm"].ToString();
            jm_dgv.Rows[dgvi].Cells["znxb"].Value = dt.Rows[dti]["znxb"].ToString();
            jm_dgv.Rows[dgvi].Cells["znnl"].Value = dt.Rows[dti]["znnl"].ToString();
            jm_dgv.Rows[dgvi].Cells["znjy"].Value = dt.Rows[dti]["znjy"].ToString();
            jm_dgv.Rows[dgvi].Cells["znxh"].Value = dt.Rows[dti]["znxh"].ToString();
            jm_dgv.Rows[dgvi].Cells["zjxy"].Value = dt.Rows[dti]["zjxy"].ToString();
            // Here and in the lookups below, the grid column and the data column have different
            // names; xiangxifenzu reads fenName.
            jm_dgv.Rows[dgvi].Cells["xiangxifenzu"].Value = dt.Rows[dti]["fenName"].ToString();
            jm_dgv.Rows[dgvi].Cells["department"].Value = dt.Rows[dti]["department"].ToString();
            jm_dgv.Rows[dgvi].Cells["unitsOne"].Value = dt.Rows[dti]["unitsOne"].ToString();
            jm_dgv.Rows[dgvi].Cells["unitsTwo"].Value = dt.Rows[dti]["unitsTwo"].ToString();
            jm_dgv.Rows[dgvi].Cells["shoujiOne"].Value = dt.Rows[dti]["shoujiOne"].ToString();
            jm_dgv.Rows[dgvi].Cells["shoujiTwo"].Value = dt.Rows[dti]["shoujiTwo"].ToString();
            jm_dgv.Rows[dgvi].Cells["workph1"].Value = dt.Rows[dti]["workph1"].ToString();
            jm_dgv.Rows[dgvi].Cells["homephone"].Value = dt.Rows[dti]["homephone"].ToString();
            jm_dgv.Rows[dgvi].Cells["address"].Value = dt.Rows[dti]["address"].ToString();
            jm_dgv.Rows[dgvi].Cells["EmailOne"].Value = dt.Rows[dti]["EmailOne"].ToString();
            jm_dgv.Rows[dgvi].Cells["EmailTwo"].Value = dt.Rows[dti]["EmailTwo"].ToString();
            // de defaults to 否 and becomes 是 only when the stored value's text is exactly "1";
            // empty, null, "0" or any other text all show 否.
            string de="否";
            if (dt.Rows[dti]["smoke"].ToString()=="1")
            {
                de="是";
            }
            jm_dgv.Rows[dgvi].Cells["smoke"].Value = de;
            // The alcohol flag follows the same rule as smoke: only the text "1" yields 是.
            string db="否";
            if (dt.Rows[dti]["alcohol"].ToString() == "1")
            {
                db = "是";
            }
            jm_dgv.Rows[dgvi].Cells["alcohol"].Value = db;
            jm_dgv.Rows[dgvi].Cells["phcs"].Value = dt.Rows[dti]["phcs"].ToString();
            jm_dgv.Rows[dgvi].Cells["xingge"].Value = dt.Rows[dti]["xingge"].ToString();
            jm_dgv.Rows[dgvi].Cells["aihao"].Value = dt.Rows[dti]["aihao"].ToString();
            jm_dgv.Rows[dgvi].Cells["lxrdtyht"].Value = dt.Rows[dti]["lxrdtyht"].ToString();
            // Same empty check and date-only formatting as birthday.
            if (dt.Rows[dti]["riqi"].ToString() != "")
                jm_dgv.Rows[dgvi].Cells["riqi"].Value = Convert.ToDateTime(dt.Rows[dti]["riqi"].ToString()).ToString("yyyy-MM-dd");
            jm_dgv.Rows[dgvi].Cells["QQOne"].Value = dt.Rows[dti]["QQOne"].ToString();
            jm_dgv.Rows[dgvi].Cells["QQTwo"].Value = dt.Rows[dti]["QQTwo"].ToString();
            jm_dgv.Rows[dgvi].Cells["MSNOne"].Value = dt.Rows[dti]["MSNOne"].ToString();
            jm_dgv.Rows[dgvi].Cells["MSNTwo"].Value = dt.Rows[dti]["MSNTwo"].ToString();
            jm_dgv.Rows[dgvi].Cells["gerezhuye"].Value = dt.Rows[dti]["gerezhuye"].ToString();
            jm_dgv.Rows[dgvi].Cells["shouruqingkuang"].Value = dt.Rows[dti]["shouruqingkuang"].ToString();
            jm_dgv.Rows[dgvi].Cells["Homezhuzi"].Value = dt.Rows[dti]["Homezhuzi"].ToString();
            jm_dgv.Rows[dgvi].Cells["jiaoyuqingkuang"].Value = dt.Rows[dti]["jiaoyuqingkuang"].ToString();
            // The next four cells read columns named with a table prefix, DataZDMX and its aliases
            // DataZDMX_1 to DataZDMX_3, so the result set must keep those exact column names for
            // these lookups to succeed.
            jm_dgv.Rows[dgvi].Cells["zhongyaoxing"].Value = dt.Rows[dti]["DataZDMX.name"].ToString();
            jm_dgv.Rows[dgvi].Cells["guanxi"].Value = dt.Rows[dti]["DataZDMX_1.name"].ToString();
            jm_dgv.Rows[dgvi].Cells["bingzhongid"].Value = dt.Rows[dti]["DataZDMX_2.name"].ToString();
            jm_dgv.Rows[dgvi].Cells["junxianid"].Value = dt.Rows[dti]["DataZDMX_3.name"].ToString();
            // xueli is filled from mxName rather than a column of its own name.
            jm_dgv.Rows[dgvi].Cells["xueli"].Value = dt.Rows[dti]["mxName"].ToString();
            jm_dgv.Rows[dgvi].Cells["gongsiweb"].Value = dt.Rows[dti]["gongsiweb"].ToString();
            jm_dgv.Rows[dgvi].Cells["zhiwu"].Value = dt.Rows[dti]["zhiwu"].ToString();
            jm_dgv.Rows[dgvi].Cells["zhicheng"].Value = dt.Rows[dti]["zhicheng"].ToString();
            // officeph2 is filled here, separately from workph1 above, from a data column of the
            // same name.
            jm_dgv.Rows[dgvi].Cells["officeph2"].Value = dt.Rows[dti]["officeph2"].ToString();
            jm_dgv.Rows[dgvi].Cells["officeaddress"].Value = dt.Rows[dti]["officeaddress"].ToString();
            jm_dgv.Rows[dgvi].Cells["officemail"].Value = dt.Rows[dti]["officemail"].ToString();
            jm_dgv.Rows[dgvi].Cells["nxyzdddgxmb"].Value = dt.Rows[dti]["nxyzdddgxmb"].ToString();
            jm_dgv.Rows[dgvi].Cells["nztxzdyx"].Value = dt.Rows[dti]["nztxzdyx"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhu"].Value = dt.Rows[dti]["beizhu"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuOne"].Value = dt.Rows[dti]["beizhuOne"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuTwo"].Value = dt.Rows[dti]["beizhuTwo"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuThree"].Value = dt.Rows[dti]["beizhuThree"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuFour"].Value = dt.Rows[dti]["beizhuFour"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuFive"].Value = dt.Rows[dti]["beizhuFive"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuSix"].Value = dt.Rows[dti]["beizhuSix"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuSeven"].Value = dt.Rows[dti]["beizhuSeven"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuEight"].Value = dt.Rows[dti]["beizhuEight"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuNine"].Value = dt.Rows[dti]["beizhuNine"].ToString();
            jm_dgv.Rows[dgvi].Cells["beizhuTen"].Value = dt.Rows[dti]["beizhuTen"].ToString();
            // The last three flags use the same rule as smoke and alcohol, written as if/else: the
            // cell is always set, to 是 for the text "1" and to 否 for anything else.
            if (dt.Rows[dti]["sfylhgl"].ToString()=="1")
            {
                jm_dgv.Rows[dgvi].Cells["sfylhgl"].Value = "是";
            }else
            {
                jm_dgv.Rows[dgvi].Cells["sfylhgl"].Value = "否";
            }
            if (dt.Rows[dti]["sftx"].ToString() == "1")
            {
                jm_dgv.Rows[dgvi].Cells["sftx"].Value = "是";
            }
            else
            {
                jm_dgv.Rows[dgvi].Cells["sftx"].Value = "否";
            }
            if (dt.Rows[dti]["tixing"].ToString() == "1")
            {
                jm_dgv.Rows[dgvi].Cells["tixing"].Value = "是";
            }
            else
            {
                jm_dgv.Rows[dgvi].Cells["tixing"].Value = "否";
            }
            
        }





        /// <summary>
        /// The tree is filled before renovatedgv runs; keep this order when adding work that
        /// depends on either.
        /// </summary>
        private void lianxiren_Load(object sender, EventArgs e)
        {
            FillTV();
            renovatedgv();
        }
    }
}
