/*
 * Runs a diary screen that lists saved entries and edits one at a time. Each entry is a database
 * row plus an RTF body packed into an archive under the Diary folder. Filters are kept as raw SQL
 * fragments in the QueryDT properties. Tab clicks, the pickers and the toolbar search set them,
 * and WhereGet joins them, highlights the tabs and refills the list through DiaryFill.
 * jm_trt_Content_Leave is the single save path: it inserts or updates according to moshi, and
 * actions that replace the editor call it first and stop when it sets fanhui. Opening an entry
 * unpacks its archive into a folder tracked by wenjianjia, which DeleteWJJ, the Add paths and
 * WndProc remove again.
 */
namespace rj
{
    using dal;
    using EvviLor;
    using norneto;
    using JMControls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Diary screen: a list of entries on the left, filtered by type tabs, date tabs and toolbar
    /// search, and an editor on the right for the selected or new entry. Each body is stored as
    /// "&lt;DiaryID&gt;.rar" under the Diary folder and unpacked to a folder of the same name while
    /// it is open.
    /// </summary>
    public class DiaryLV : UserControl
    {
        /// <summary>
        /// Most methods create a new Diary before they use this field, so it only holds the most
        /// recent instance and carries no state between calls.
        /// </summary>
        private Diary diary;
        private User users;
        private BossDAL boss;
        /// <summary>
        /// xinqing and tianqi are created by XinQing() and TianQi(). The picker CellClick handlers
        /// reuse them without creating new ones, so those loaders must have run first, as Load
        /// makes sure.
        /// </summary>
        private XinQing xinqing;
        private TianQi tianqi;
        private DiaryType diarytype;
        /// <summary>
        /// Backing fields for the QueryDT properties. _ZhuTi, _DiaryType, _Mood, _Weather and _RiQi
        /// hold SQL condition fragments. _XuanZhong holds a date tab caption. The colour fields
        /// hold "r,g,b" text, and _Content holds the editor's transparency flag as text.
        /// </summary>
        private string _ZhuTi;
        private string _DiaryType;
        private string _Mood;
        private string _Weather;
        private string _RiQi;
        private string _ShangFang;
        private string _LeiBiao;
        private string _XuanZhong;
        private string _BianJiColor;
        private string _LinColor;
        private string _Content;
        private ToolStripButton jm_tsbtn_Add;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton jm_tsbtn_Update;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton jm_tsbtn_Delete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton jm_tsbtn_Print;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton jm_tsbtn_Import;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Search type list with the items 主题, 日记类型, 心情, 天气 and 日期. Its DropDownClosed handler
        /// shows the matching input and hides the others.
        /// </summary>
        private ToolStripComboBox jm_tscbox_Type;
        private ToolStripLabel jm_lb_zhi;
        private ToolStripButton jm_tsbtn_Select;
        private ToolStripLabel toolStripLabel3;
        private PictureBox jm_pb_work;
        private PictureBox jm_pb_shiren;
        private PictureBox jm_pb_today;
        private PictureBox jm_pb_zhou;
        private PictureBox jm_pb_yue;
        private PictureBox jm_pb_nian;
        private PictureBox jm_pb_quanbu;
        private JMPanelHead jmPanelHead1;
        private Panel panel2;
        private ToolTip toolTip1;
        private ToolStripButton jm_tsbtn_BackImage;
        private OpenFileDialog ofd;
        private Panel panel1;
        private Label label8;
        /// <summary>
        /// Mood picker with ten image columns 23 pixels wide. XinQing adds five rows, giving the 50
        /// cells it fills.
        /// </summary>
        private DataGridView jm_dgv_xinqing;
        private DataGridViewImageColumn Column1;
        private DataGridViewImageColumn Column2;
        private DataGridViewImageColumn Column3;
        private DataGridViewImageColumn Column4;
        private DataGridViewImageColumn Column5;
        private DataGridViewImageColumn Column6;
        private DataGridViewImageColumn Column7;
        private DataGridViewImageColumn Column8;
        private DataGridViewImageColumn Column9;
        private DataGridViewImageColumn Column10;
        private MonthCalendar jm_mc_Date;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Entry list. It receives the query result through JMdt and reports clicks through
        /// AfterSelect, which jm_ucp_xianshi_AfterSelect handles.
        /// </summary>
        private JMUCPanel jm_ucp_xianshi;
        private Panel panel4;
        private Label label9;
        /// <summary>
        /// Weather picker with the same ten-column layout as the mood picker, filled by TianQi.
        /// </summary>
        private DataGridView jm_dgv_Weather;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewImageColumn dataGridViewImageColumn6;
        private DataGridViewImageColumn dataGridViewImageColumn7;
        private DataGridViewImageColumn dataGridViewImageColumn8;
        private DataGridViewImageColumn dataGridViewImageColumn9;
        private DataGridViewImageColumn dataGridViewImageColumn10;
        private Panel panel3;
        private Label label3;
        /// <summary>
        /// Date text in yyyy-MM-dd form. The saves write it into SQL exactly as it is shown.
        /// </summary>
        private JMTextBox jm_dtp_DiaryDate;
        /// <summary>
        /// Hidden text box holding the ID of the entry in the editor. The folder, RTF and archive
        /// paths are all built from its text.
        /// </summary>
        private JMTextBox jm_txt_DiaryID;
        /// <summary>
        /// The save button is hidden by the designer settings; saving runs through
        /// jm_trt_Content_Leave.
        /// </summary>
        private JMButton jm_btn_Save;
        private JMTextBox jm_txt_Theme;
        private Label label2;
        private Label label1;
        private Label label6;
        private PictureBox jm_pb_Weather;
        private Label label5;
        private PictureBox jm_pb_xinqing;
        private JMComboBox jm_cbox_diarytype;
        private Label label4;
        /// <summary>
        /// Rich-text editor wrapper. Its Richtextbox holds the body, and Dc_rq, Dc_tq, Dc_type,
        /// Dc_xq and Dc_zt carry the open entry's date, weather, type, mood and theme names.
        /// </summary>
        private JMUCToolRichText jm_trt_Content;
        private OpenFileDialog ofdone;
        private FolderBrowserDialog fbd;
        /// <summary>
        /// Autosave timer. Load and SaveTime set its interval and switch it on or off, and WndProc
        /// stops it on destroy.
        /// </summary>
        private Timer timer1;
        private BackgroundWorker backgroundWorker1;
        private ToolStripTextBox jm_tstxt_zhi;
        private ToolStripComboBox jm_tscbox_DiaryType;
        /// <summary>
        /// Shows the number of listed entries, set by DiaryFill.
        /// </summary>
        private Label jm_lb_BiShu;
        private ToolStripDropDownButton jm_tsbtn_Export;
        private ToolStripMenuItem jm_btn_DaoChu;
        private ToolStripMenuItem jm_btn_DaoChuOne;

        /// <summary>
        /// Raised with a date tab caption (今日, 本周, 本月, 本年, 全部, 检索 or "") by the XuanZhong setter,
        /// and again by WhereGet whenever _XuanZhong is not empty.
        /// </summary>
        public event DelegatePDA.JumpEventHandle DiaryQure;

        /// <summary>
        /// pb is the highlighted type tab and pbone the highlighted date tab; either is null when
        /// none is highlighted.
        /// </summary>
        private PictureBox pb = null;
        private PictureBox pbone = null;
        /// <summary>
        /// "查询" makes a picker click filter the list, and "选择" makes it set the entry's value.
        /// </summary>
        private string panduanXQ = "";
        /// <summary>
        /// The same switch for the weather picker. jm_tscbox_Type_DropDownClosed sets it to "查询",
        /// and jm_pb_Weather_Click sets it to "选择".
        /// </summary>
        private string panduanTQ = "";
        /// <summary>
        /// Set to "返回" by a refused save; each caller clears it.
        /// </summary>
        private string fanhui = "";
        /// <summary>
        /// "ADD" or "Update"; it decides whether the save inserts or updates.
        /// </summary>
        private string moshi = "";
        /// <summary>
        /// DiaryID of the selected entry, or "" when none is selected.
        /// </summary>
        private string bianhao = "";
        /// <summary>
        /// Theme passed along with the last selected entry, assigned in jm_ucp_xianshi_AfterSelect.
        /// </summary>
        private string zhuti = "";
        /// <summary>
        /// DiaryID of the type last saved or opened, or "" for a new entry.
        /// jm_cbox_diarytype_DropDownClosed reverts the selection to it when a private type is
        /// refused.
        /// </summary>
        private string DiaryLieXing = "";
        /// <summary>
        /// Diary store folder used by DiaryADD and DiaryUpdate. Other methods build the same path
        /// from DebugFoldClass.Debugfole and "\\Diary\\".
        /// </summary>
        private string appfile = DebugFoldClass.Debugfole + "\\Diary";
        /// <summary>
        /// Name of the entry folder currently extracted under the Diary store, or "" when none is
        /// tracked. The Add paths, the deletes and WndProc remove that folder.
        /// </summary>
        private string wenjianjia = "";
        private IContainer components = null;

        public DiaryLV()
        {
            // InitializeComponent must run first because it creates jm_trt_Content, which the
            // constructor uses next.
            this.InitializeComponent();
            DataQuery.GetDataQ(this, Application.StartupPath);
            // _Content must hold "True" or "False" (any case) by now. bool.Parse throws on null or
            // any other text.
            this.jm_trt_Content.TranBack = bool.Parse(this._Content);
        }

        /// <summary>
        /// DataQuery.GetDataQ receives this control at construction. The setters of ZhuTi,
        /// DiaryType, Mood, Weather, RiQi and XuanZhong also persist through DataQuery.UpdateDataQ,
        /// keyed by the control Name. Handlers that assign the backing fields directly change the
        /// current filter without persisting it.
        /// </summary>
        [QueryDT("ZhuTi")]
        public string ZhuTi
        {
            get
            {
                return this._ZhuTi;
            }
            set
            {
                this._ZhuTi = value;
                DataQuery.UpdateDataQ(this.Name, "ZhuTi", value, Application.StartupPath);
            }
        }

        [QueryDT("DiaryType")]
        public string DiaryType
        {
            get
            {
                return this._DiaryType;
            }
            set
            {
                this._DiaryType = value;
                DataQuery.UpdateDataQ(this.Name, "DiaryType", value, Application.StartupPath);
            }
        }

        [QueryDT("Mood")]
        public string Mood
        {
            get
            {
                return this._Mood;
            }
            set
            {
                this._Mood = value;
                DataQuery.UpdateDataQ(this.Name, "Mood", value, Application.StartupPath);
            }
        }

        [QueryDT("Weather")]
        public string Weather
        {
            get
            {
                return this._Weather;
            }
            set
            {
                this._Weather = value;
                DataQuery.UpdateDataQ(this.Name, "Weather", value, Application.StartupPath);
            }
        }

        [QueryDT("RiQi")]
        public string RiQi
        {
            get
            {
                return this._RiQi;
            }
            set
            {
                this._RiQi = value;
                DataQuery.UpdateDataQ(this.Name, "RiQi", value, Application.StartupPath);
            }
        }

        /// <summary>
        /// ShangFang, LeiBiao, BianJiColor, LinColor and Content only store the value; nothing is
        /// persisted from these setters.
        /// </summary>
        [QueryDT("ShangFang")]
        public string ShangFang
        {
            get
            {
                return this._ShangFang;
            }
            set
            {
                // Not persisted. WhereGet reads this "r,g,b" text and passes the colour to
                // ShangFangColor for the toolbar items.
                this._ShangFang = value;
            }
        }

        [QueryDT("LeiBiao")]
        public string LeiBiao
        {
            get
            {
                return this._LeiBiao;
            }
            set
            {
                // WhereGet turns this "r,g,b" text into the entry list's text colour through
                // ZuoCeColor.
                this._LeiBiao = value;
            }
        }

        [QueryDT("XuanZhong")]
        public string XuanZhong
        {
            get
            {
                return this._XuanZhong;
            }
            set
            {
                this._XuanZhong = value;
                DataQuery.UpdateDataQ(this.Name, "XuanZhong", value, Application.StartupPath);
                // Every assignment also raises DiaryQure with the new value, including "".
                if (this.DiaryQure != null)
                {
                    this.DiaryQure(value);
                }
            }
        }

        [QueryDT("BianJiColor")]
        public string BianJiColor
        {
            get
            {
                return this._BianJiColor;
            }
            set
            {
                // WhereGet turns this "r,g,b" text into the editor label colour through
                // YouCeColor.
                this._BianJiColor = value;
            }
        }

        [QueryDT("LinColor")]
        public string LinColor
        {
            get
            {
                return this._LinColor;
            }
            set
            {
                // WhereGet turns this "r,g,b" text into the border and list line colour through
                // LineColor.
                this._LinColor = value;
            }
        }

        [QueryDT("Content")]
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                // The constructor reads this once and parses it as the editor's TranBack flag.
                this._Content = value;
            }
        }

        /// <summary>
        /// Builds a yyyyMMdd string from today, e.g. 2024-03-07 gives "20240307". Whatever
        /// Diary.DiaryAutoID returns for it is shown as the new entry's ID.
        /// </summary>
        private void AutoID()
        {
            this.diary = new Diary();
            // Splitting on '-' and joining the three parts again only removes the separators. The
            // first-part check in the loop keeps the result from starting with anything else.
            string[] strArray = DateTime.Now.ToString("yyyy-MM-dd").Split(new char[] { '-' });
            string s = "";
            for (int i = 0; i < strArray.Length; i++)
            {
                if (s == "")
                {
                    s = strArray[i];
                }
                else
                {
                    s = s + strArray[i];
                }
            }
            // The returned text later becomes the DiaryID of the inserted row and the base name of
            // its folder, RTF file and archive.
            this.jm_txt_DiaryID.Text = this.diary.DiaryAutoID(s);
        }

        /// <summary>
        /// Fills the 5×10 weather picker, so at most 50 weather kinds appear, in tianqiID order.
        /// Cells past the last row get the placeholder picture and no Tag. The first row becomes
        /// the entry's default weather.
        /// </summary>
        public void TianQi()
        {
            this.jm_dgv_Weather.Rows.Clear();
            // Five blank rows on the ten designer columns give the 50 cells the loops below visit.
            this.jm_dgv_Weather.Rows.Add(5);
            this.tianqi = new TianQi();
            // TianQiFill gets "*" and the order clause. The loops read the columns tianqiname,
            // Photos and tianqiID from the result.
            DataTable table = this.tianqi.TianQiFill("*", "order by tianqiID");
            // With no rows, jm_pb_Weather keeps whatever Tag it had before.
            if (table == null || table.Rows.Count < 1)
            {
                for (int row = 0; row < 5; row++)
                {
                    for (int col = 0; col < 10; col++)
                    {
                        // The placeholder picture is loaded from disk once per cell. If the file
                        // under xq is missing, Image.FromFile throws FileNotFoundException and the
                        // picker stays partly filled.
                        this.jm_dgv_Weather.Rows[row].Cells[col].Value = Image.FromFile(Path.Combine(Application.StartupPath, "xq", "123.jpg"));
                    }
                }
            }
            else
            {
                // index walks the rows in reading order, so cell (row, col) shows table row
                // row*10+col. For example, cell (1,3) shows row 13, and once index reaches the row
                // count every later cell gets the placeholder.
                int index = 0;
                for (int row = 0; row < 5; row++)
                {
                    for (int col = 0; col < 10; col++)
                    {
                        if (index < table.Rows.Count)
                        {
                            this.jm_dgv_Weather.Rows[row].Cells[col].ToolTipText = table.Rows[index]["tianqiname"].ToString();
                            // A null Photos value makes buffer null, and the MemoryStream
                            // constructor then throws.
                            byte[] buffer = table.Rows[index]["Photos"] as byte[];
                            // The stream is left open because an Image made by FromStream needs
                            // its stream for its whole lifetime.
                            MemoryStream stream = new MemoryStream(buffer);
                            this.jm_dgv_Weather.Rows[row].Cells[col].Value = Image.FromStream(stream);
                            // The Tag carries the ID that jm_dgv_Weather_CellClick turns into a
                            // filter or a choice. Placeholder cells keep a null Tag, which that
                            // handler skips.
                            this.jm_dgv_Weather.Rows[row].Cells[col].Tag = table.Rows[index]["tianqiID"].ToString();
                        }
                        else
                        {
                            this.jm_dgv_Weather.Rows[row].Cells[col].Value = Image.FromFile(Path.Combine(Application.StartupPath, "xq", "123.jpg"));
                        }
                        index++;
                    }
                }
                // Row 0 is read again as the editor's default weather, so every refill that finds
                // rows resets the editor's weather and its Tag to the first kind.
                byte[] photo = table.Rows[0]["Photos"] as byte[];
                MemoryStream photoStream = new MemoryStream(photo);
                this.jm_pb_Weather.Image = Image.FromStream(photoStream);
                this.jm_pb_Weather.Tag = table.Rows[0]["tianqiID"].ToString();
                this.toolTip1.SetToolTip(this.jm_pb_Weather, table.Rows[0]["tianqiname"].ToString());
            }
        }

        /// <summary>
        /// Same 5×10 layout for moods, in xinqingID order, with the first row as the default mood.
        /// </summary>
        public void XinQing()
        {
            this.jm_dgv_xinqing.Rows.Clear();
            this.jm_dgv_xinqing.Rows.Add(5);
            this.xinqing = new XinQing();
            DataTable table = this.xinqing.XinQingFill("*", "order by xinqingID");
            // Same fallback as TianQi. With no moods, the editor's mood Tag keeps its old value.
            // If it was never set it stays null, and the save then asks for a mood.
            if (table == null || table.Rows.Count < 1)
            {
                for (int row = 0; row < 5; row++)
                {
                    for (int col = 0; col < 10; col++)
                    {
                        this.jm_dgv_xinqing.Rows[row].Cells[col].Value = Image.FromFile(Path.Combine(Application.StartupPath, "xq", "123.jpg"));
                    }
                }
            }
            else
            {
                int index = 0;
                for (int row = 0; row < 5; row++)
                {
                    for (int col = 0; col < 10; col++)
                    {
                        if (index < table.Rows.Count)
                        {
                            this.jm_dgv_xinqing.Rows[row].Cells[col].ToolTipText = table.Rows[index]["xinqingname"].ToString();
                            byte[] buffer = table.Rows[index]["Photos"] as byte[];
                            MemoryStream stream = new MemoryStream(buffer);
                            this.jm_dgv_xinqing.Rows[row].Cells[col].Value = Image.FromStream(stream);
                            this.jm_dgv_xinqing.Rows[row].Cells[col].Tag = table.Rows[index]["xinqingID"].ToString();
                        }
                        else
                        {
                            this.jm_dgv_xinqing.Rows[row].Cells[col].Value = Image.FromFile(Path.Combine(Application.StartupPath, "xq", "123.jpg"));
                        }
                        index++;
                    }
                }
                // The editor's mood resets to the first mood whenever the picker is refilled with
                // rows. QingKong and both Add paths rely on this to give a new entry a mood.
                byte[] photo = table.Rows[0]["Photos"] as byte[];
                MemoryStream photoStream = new MemoryStream(photo);
                this.jm_pb_xinqing.Image = Image.FromStream(photoStream);
                this.jm_pb_xinqing.Tag = table.Rows[0]["xinqingID"].ToString();
                this.toolTip1.SetToolTip(this.jm_pb_xinqing, table.Rows[0]["xinqingname"].ToString());
            }
        }

        public void DiaryFill(string Where)
        {
            this.diary = new Diary();
            // Only rows whose shanchu is '0' are live; deleting writes the deletion date there.
            // Where is either empty or a run of " and ..." fragments built by WhereGet.
            DataTable table = this.diary.DiaryFill("*", "where shanchu='0' " + Where + " order by DiaryID desc");
            // A null table shows a count of 0, and the list is handed null.
            if (table == null)
            {
                this.jm_lb_BiShu.Text = "当前记录：0篇";
            }
            else
            {
                // For example, 12 returned rows give the label 当前记录：12篇.
                this.jm_lb_BiShu.Text = "当前记录：" + table.Rows.Count + "篇";
            }
            this.jm_ucp_xianshi.JMdt = table;
        }

        /// <summary>
        /// wenjianjia names the folder currently extracted for viewing. This method removes that
        /// folder and then records bianhao as the new one. Callers that switch records must assign
        /// bianhao first. When bianhao is "", the tracked name becomes "".
        /// </summary>
        private void DeleteWJJ()
        {
            if (this.wenjianjia != "")
            {
                if (Directory.Exists(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia))
                {
                    Directory.Delete(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia, true);
                }
                this.wenjianjia = "";
            }
            // For example, when entry B is selected while A is open, AfterSelect sets bianhao to
            // B, this removes A's folder, and wenjianjia becomes B.
            this.wenjianjia = this.bianhao;
        }

        /// <summary>
        /// Shows the stored background. GetPhoto must return bytes, since a null array makes the
        /// MemoryStream constructor throw.
        /// </summary>
        private void Back()
        {
            this.boss = new BossDAL();
            // GetPhoto is called with an empty argument. The bytes become this control's
            // background, stretched by the designer setting.
            byte[] photo = this.boss.GetPhoto("");
            MemoryStream stream = new MemoryStream(photo);
            this.BackgroundImage = Image.FromStream(stream);
        }

        /// <summary>
        /// The entry-form list binds every type, with DiaryID as the value. The toolbar search list
        /// holds names only and leaves out DiaryID '99'.
        /// </summary>
        public void DiaryTypeFill()
        {
            this.diarytype = new DiaryType();
            this.jm_cbox_diarytype.DataSource = this.diarytype.DiaryTypeFill("*", "order by DiaryID");
            this.jm_cbox_diarytype.DisplayMember = "Diaryname";
            this.jm_cbox_diarytype.ValueMember = "DiaryID";
            // Starting with no selection lets jm_trt_Content_Leave fall back to index 0 when the
            // user picks no type.
            this.jm_cbox_diarytype.SelectedIndex = -1;
            this.jm_tscbox_DiaryType.Items.Clear();
            DataTable table = this.diarytype.DiaryTypeFill("*", "where DiaryID<>'99' order by DiaryID");
            // This list holds plain names. jm_tscbox_DiaryType_DropDownClosed builds a Diaryname
            // filter from the chosen text.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.jm_tscbox_DiaryType.Items.Add(table.Rows[i]["Diaryname"].ToString());
            }
        }

        /// <summary>
        /// Makes sure the entry's folder exists under the Diary store. It unpacks
        /// "&lt;DiaryID&gt;.rar" only when the folder is missing, so a folder already extracted for
        /// viewing is reused. Returns whether "&lt;DiaryID&gt;.rtf" is present.
        /// </summary>
        private bool jieya()
        {
            string folder = DebugFoldClass.Debugfole + "\\Diary\\" + this.jm_txt_DiaryID.Text;
            if (!Directory.Exists(folder))
            {
                // AfterSelect leaves entries extracted, so this call mainly unpacks again after
                // DeleteWJJ has removed the folder, for example after a tab click.
                ZipClass.UNZipFile(folder + ".rar", folder);
            }
            // A false result makes DiaryUpdate skip the save entirely, including the SQL update.
            return File.Exists(folder + "\\" + this.jm_txt_DiaryID.Text + ".rtf");
        }

        /// <summary>
        /// Drops the nine characters Windows forbids in file names.
        /// </summary>
        private static string SafeFileName(string theme)
        {
            // For example, "a/b:c?" becomes "abc". Spaces and dots stay, and a theme made only of
            // removed characters gives "".
            return theme.Replace("\\", "").Replace("/", "").Replace(":", "").Replace("*", "").Replace("?", "").Replace("\"", "").Replace("<", "").Replace(">", "").Replace("|", "");
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals; null becomes "". Example: O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// A .txt file replaces the body as plain text. For RTF, the current body is saved to a
        /// temp file and copied to the clipboard, the chosen file is loaded, and the old body is
        /// pasted back at the caret. The import is thus merged with what was already there.
        /// </summary>
        private void DaoRu()
        {
            this.ofdone.Title = "选择文件";
            // With this filter the dialog lists only .rtf files, so the .txt branch below is
            // reached only when a .txt name is typed in.
            this.ofdone.Filter = "*.rtf|*.rtf";
            if (this.ofdone.ShowDialog() != DialogResult.Cancel)
            {
                if (Path.GetExtension(this.ofdone.FileName).ToLower() == ".txt")
                {
                    // Loading as plain text replaces the whole body, including any pictures and
                    // formatting.
                    this.jm_trt_Content.Richtextbox.LoadFile(this.ofdone.FileName, RichTextBoxStreamType.PlainText);
                }
                else
                {
                    string path = "";
                    try
                    {
                        // Clipboard calls can fail while another program holds the clipboard. Once the
                        // body is saved to the temp file, the catch reloads it and removes the folder.
                        Clipboard.Clear();
                        Directory.CreateDirectory(Application.StartupPath + "\\临时");
                        string name = "";
                        if (this.jm_txt_Theme.Text.Trim() != "")
                        {
                            name = SafeFileName(this.jm_txt_Theme.Text.Trim());
                        }
                        // For example, the theme "Trip: day 1" saves to "临时\Trip day 1.rtf" under
                        // the startup folder. With no theme the file is "临时\.rtf".
                        path = Application.StartupPath + "\\临时\\" + name + ".rtf";
                        this.jm_trt_Content.Richtextbox.SaveFile(path);
                        // Select all plus Copy puts the whole old body, with its formatting, on
                        // the clipboard before LoadFile overwrites the editor.
                        this.jm_trt_Content.Richtextbox.SelectAll();
                        this.jm_trt_Content.Richtextbox.Copy();
                        this.jm_trt_Content.Richtextbox.LoadFile(this.ofdone.FileName);
                        this.jm_trt_Content.Richtextbox.Paste();
                        // Clearing again leaves none of the old body on the clipboard after the
                        // merge.
                        Clipboard.Clear();
                        // The temp folder is removed here only on success. On failure the catch
                        // removes it, or Load removes a leftover one next time.
                        Directory.Delete(Application.StartupPath + "\\临时", true);
                    }
                    catch
                    {
                        MessageBox.Show("请求剪贴板失败，请关闭可能占用剪贴的程序或网页！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // If the failure came before SaveFile, path names no file yet and the body
                        // is left as the failed step left it.
                        if (File.Exists(path))
                        {
                            this.jm_trt_Content.Richtextbox.LoadFile(path);
                            Directory.Delete(Application.StartupPath + "\\临时", true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exports the body shown in the editor, not the stored file. It goes into the chosen
        /// folder as "&lt;theme&gt;.rtf".
        /// </summary>
        private void DaoChu()
        {
            if (this.fbd.ShowDialog() != DialogResult.Cancel)
            {
                // The folder dialog opens before the selection check, so with nothing selected the
                // user first picks a folder and only then gets the warning.
                if (this.bianhao == "")
                {
                    MessageBox.Show("请选择要导出的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // With no theme, the file is named ".rtf". An existing file of the same name
                    // is replaced.
                    string name = "";
                    if (this.jm_txt_Theme.Text.Trim() != "")
                    {
                        name = SafeFileName(this.jm_txt_Theme.Text.Trim());
                    }
                    // SaveFile with a path writes RTF, so pictures and formatting in the body are
                    // exported too.
                    this.jm_trt_Content.Richtextbox.SaveFile(this.fbd.SelectedPath + "\\" + name + ".rtf");
                    MessageBox.Show("导出成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from the stored filters and restores the colours and tab highlights.
        /// Each colour string needs at least three comma-separated integers in 0–255, e.g.
        /// "0,178,252"; anything else throws.
        /// </summary>
        public void WhereGet()
        {
            string[] strArray;
            if (!string.IsNullOrEmpty(this._ShangFang))
            {
                // For example, _ShangFang "255,0,0" gives a red toolbar, while "255,0" throws
                // IndexOutOfRangeException on strArray[2], and WhereGet stops before the list is
                // refilled.
                strArray = this._ShangFang.Split(new char[] { ',' });
                this.ShangFangColor(Color.FromArgb(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]), Convert.ToInt32(strArray[2])));
            }
            if (!string.IsNullOrEmpty(this._LeiBiao))
            {
                strArray = this._LeiBiao.Split(new char[] { ',' });
                this.ZuoCeColor(Color.FromArgb(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]), Convert.ToInt32(strArray[2])));
            }
            if (!string.IsNullOrEmpty(this._BianJiColor))
            {
                strArray = this._BianJiColor.Split(new char[] { ',' });
                this.YouCeColor(Color.FromArgb(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]), Convert.ToInt32(strArray[2])));
            }
            if (!string.IsNullOrEmpty(this._LinColor))
            {
                strArray = this._LinColor.Split(new char[] { ',' });
                this.LineColor(Color.FromArgb(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]), Convert.ToInt32(strArray[2])));
            }
            // XuanZhong names the highlighted date tab. The previous tab shrinks back to 17×58 at
            // x 22 and the new one grows to 34×58 at x 5, so both end at x 39. A value matching no
            // case, such as "检索", leaves no date tab highlighted.
            if (!string.IsNullOrEmpty(this._XuanZhong))
            {
                // DiaryQure is raised again with the stored caption, so the host is told the
                // current date tab after every rebuild, not only when XuanZhong is assigned.
                if (this.DiaryQure != null)
                {
                    this.DiaryQure(this._XuanZhong);
                }
                if (this.pbone != null)
                {
                    this.pbone.Size = new Size(17, 58);
                    this.pbone.Location = new Point(22, this.pbone.Location.Y);
                    switch (this.pbone.Name)
                    {
                        case "jm_pb_today":
                            this.jm_pb_today.Image = Properties.Resources.今日;
                            break;

                        case "jm_pb_zhou":
                            this.jm_pb_zhou.Image = Properties.Resources.本周;
                            break;

                        case "jm_pb_yue":
                            this.jm_pb_yue.Image = Properties.Resources.本月;
                            break;

                        case "jm_pb_nian":
                            this.jm_pb_nian.Image = Properties.Resources.本年;
                            break;

                        case "jm_pb_quanbu":
                            this.jm_pb_quanbu.Image = Properties.Resources.全部;
                            break;
                    }
                }
                switch (this._XuanZhong)
                {
                    case "今日":
                        this.jm_pb_today.Image = Properties.Resources.今日A;
                        this.jm_pb_today.Size = new Size(34, 58);
                        this.jm_pb_today.Location = new Point(5, this.jm_pb_today.Location.Y);
                        this.pbone = this.jm_pb_today;
                        break;

                    case "本周":
                        this.jm_pb_zhou.Image = Properties.Resources.本周A;
                        this.jm_pb_zhou.Size = new Size(34, 58);
                        this.jm_pb_zhou.Location = new Point(5, this.jm_pb_zhou.Location.Y);
                        this.pbone = this.jm_pb_zhou;
                        break;

                    case "本月":
                        this.jm_pb_yue.Image = Properties.Resources.本月A;
                        this.jm_pb_yue.Size = new Size(34, 58);
                        this.jm_pb_yue.Location = new Point(5, this.jm_pb_yue.Location.Y);
                        this.pbone = this.jm_pb_yue;
                        break;

                    case "本年":
                        this.jm_pb_nian.Image = Properties.Resources.本年A;
                        this.jm_pb_nian.Size = new Size(34, 58);
                        this.jm_pb_nian.Location = new Point(5, this.jm_pb_nian.Location.Y);
                        this.pbone = this.jm_pb_nian;
                        break;

                    case "全部":
                        this.jm_pb_quanbu.Image = Properties.Resources.全部A;
                        this.jm_pb_quanbu.Size = new Size(34, 58);
                        this.jm_pb_quanbu.Location = new Point(5, this.jm_pb_quanbu.Location.Y);
                        this.pbone = this.jm_pb_quanbu;
                        break;
                }
            }
            // Each non-empty fragment is raw SQL appended after " and ". Example: _DiaryType
            // "DiaryType='01'" and _RiQi "year(Diarydate)=2024" give " and DiaryType='01' and
            // year(Diarydate)=2024". Fragments are inserted as they are, so whoever sets them does
            // the quoting.
            string where = "";
            if (!string.IsNullOrEmpty(this._ZhuTi))
            {
                where = where + " and " + this._ZhuTi;
            }
            if (!string.IsNullOrEmpty(this._DiaryType))
            {
                where = where + " and " + this._DiaryType;
                // The old type tab is restored before the new one is chosen. Re-clicking the same
                // tab therefore shrinks it and grows it again.
                if (this.pb != null)
                {
                    switch (this.pb.Name)
                    {
                        case "jm_pb_work":
                            this.jm_pb_work.Image = Properties.Resources.工作;
                            this.jm_pb_work.Size = new Size(17, 58);
                            this.jm_pb_work.Location = new Point(22, this.jm_pb_work.Location.Y);
                            break;

                        case "jm_pb_shiren":
                            this.jm_pb_shiren.Size = new Size(17, 58);
                            this.jm_pb_shiren.Location = new Point(22, this.jm_pb_shiren.Location.Y);
                            this.jm_pb_shiren.Image = Properties.Resources.私人;
                            break;
                    }
                }
                // Only these two exact fragments highlight a type tab. A "Diaryname=..." fragment
                // from the toolbar type list restores the old tab but highlights none.
                if (this._DiaryType == "DiaryType='01'")
                {
                    this.jm_pb_work.Size = new Size(34, 58);
                    this.jm_pb_work.Location = new Point(5, this.jm_pb_work.Location.Y);
                    this.jm_pb_work.Image = Properties.Resources.工作A;
                    this.pb = this.jm_pb_work;
                }
                else if (this._DiaryType == "DiaryType='02'")
                {
                    this.jm_pb_shiren.Size = new Size(34, 58);
                    this.jm_pb_shiren.Location = new Point(5, this.jm_pb_shiren.Location.Y);
                    this.jm_pb_shiren.Image = Properties.Resources.私人A;
                    this.pb = this.jm_pb_shiren;
                }
            }
            else if (this.pb != null)
            {
                // With no type filter, the highlighted type tab is restored and forgotten.
                switch (this.pb.Name)
                {
                    case "jm_pb_work":
                        this.jm_pb_work.Image = Properties.Resources.工作;
                        this.jm_pb_work.Size = new Size(17, 58);
                        this.jm_pb_work.Location = new Point(22, this.jm_pb_work.Location.Y);
                        break;

                    case "jm_pb_shiren":
                        this.jm_pb_shiren.Size = new Size(17, 58);
                        this.jm_pb_shiren.Location = new Point(22, this.jm_pb_shiren.Location.Y);
                        this.jm_pb_shiren.Image = Properties.Resources.私人;
                        break;
                }
                this.pb = null;
            }
            if (!string.IsNullOrEmpty(this._Mood))
            {
                where = where + " and " + this._Mood;
            }
            if (!string.IsNullOrEmpty(this._Weather))
            {
                where = where + " and " + this._Weather;
            }
            if (!string.IsNullOrEmpty(this._RiQi))
            {
                where = where + " and " + this._RiQi;
            }
            // DiaryFill prefixes shanchu='0', so an empty where lists every live entry, newest
            // DiaryID first.
            this.DiaryFill(where);
        }

        public void ShangFangColor(Color rs)
        {
            // Exactly nine toolbar items change colour. The separators, the search inputs and the
            // 值 label keep theirs.
            this.jm_tsbtn_Add.ForeColor = rs;
            this.jm_tsbtn_Update.ForeColor = rs;
            this.jm_tsbtn_Delete.ForeColor = rs;
            this.jm_tsbtn_Print.ForeColor = rs;
            this.jm_tsbtn_Export.ForeColor = rs;
            this.jm_tsbtn_Import.ForeColor = rs;
            this.jm_tsbtn_BackImage.ForeColor = rs;
            this.toolStripLabel1.ForeColor = rs;
            this.jm_tsbtn_Select.ForeColor = rs;
        }

        public void ZuoCeColor(Color rs)
        {
            this.jm_ucp_xianshi.JMZhiTiColor = rs;
        }

        public void YouCeColor(Color rs)
        {
            // label1 is the footer that shows type, date and user. label2 to label6 are the
            // captions 主题, 日期, 心情, 天气 and 日记类型.
            this.label1.ForeColor = rs;
            this.label2.ForeColor = rs;
            this.label3.ForeColor = rs;
            this.label4.ForeColor = rs;
            this.label5.ForeColor = rs;
            this.label6.ForeColor = rs;
        }

        public void LineColor(Color rs)
        {
            // The same colour goes to the panel border and to the list's lines.
            this.jmPanelHead1.BorderColor = rs;
            this.jm_ucp_xianshi.JMLineColor = rs;
        }

        /// <summary>
        /// true keeps the editor transparent over the system Window colour, while false paints it
        /// white. Both this control and the editor are redrawn.
        /// </summary>
        public void BackTouMing(bool zhi)
        {
            this.jm_trt_Content.TranBack = zhi;
            if (!zhi)
            {
                this.jm_trt_Content.nrBackColor = Color.White;
            }
            else
            {
                this.jm_trt_Content.nrBackColor = SystemColors.Window;
            }
            base.Invalidate();
            this.jm_trt_Content.Invalidate();
        }

        /// <summary>
        /// Only an empty search type or "主题" is handled here; the other search types filter from
        /// their own pickers. In the theme value, ' is replaced by ’ so the LIKE literal stays
        /// intact.
        /// </summary>
        private void WhereSelect()
        {
            if (this.jm_tscbox_Type.Text == "")
            {
                // With no search type chosen, the search button simply runs the stored filters
                // again.
                this.WhereGet();
            }
            else if (this.jm_tscbox_Type.Text == "主题")
            {
                if (this.jm_tstxt_zhi.Text == "")
                {
                    MessageBox.Show("请录入要查询的值！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // For example, typing it's gives Theme like '%it’s%'. The fragment goes
                    // straight into _ZhuTi, so it is not persisted, and it stays in effect until
                    // 全部 clears it through the ZhuTi setter.
                    this._ZhuTi = "Theme like '%" + this.jm_tstxt_zhi.Text.Replace('\'', '’') + "%'";
                    this.WhereGet();
                }
            }
        }

        /// <summary>
        /// _Time is the autosave interval in milliseconds, and "" turns autosave off. Non-numeric
        /// text throws, and so does any value below 1 once assigned to Interval.
        /// </summary>
        public void SaveTime(string _Time)
        {
            if (_Time != "")
            {
                // For example, "300000" autosaves every five minutes through timer1_Tick.
                this.timer1.Interval = Convert.ToInt32(_Time);
                this.timer1.Enabled = true;
            }
            else
            {
                this.timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Starts in add mode with a fresh ID and today's date. The type list and pickers load before
        /// WhereGet fills the entry list.
        /// </summary>
        private void DiaryLV_Load(object sender, EventArgs e)
        {
            this.boss = new BossDAL();
            // The date uses the yyyy-MM-dd form that the saves write and the date filters compare
            // with.
            this.jm_dtp_DiaryDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.jm_dtp_DiaryDate.Focus();
            this.moshi = "ADD";
            this.jm_trt_Content.Dc_rq = "";
            this.jm_trt_Content.Dc_tq = "";
            this.jm_trt_Content.Dc_type = "";
            this.jm_trt_Content.Dc_xq = "";
            this.jm_trt_Content.Dc_zt = "";
            this.AutoID();
            this.DiaryTypeFill();
            this.XinQing();
            this.TianQi();
            this.Back();
            this.WhereGet();
            // Same rule as SaveTime, read from the stored RiJiSaveTime setting.
            string saveTime = this.boss.GetName("RiJiSaveTime", "");
            if (saveTime != "")
            {
                this.timer1.Interval = Convert.ToInt32(saveTime);
                this.timer1.Enabled = true;
            }
            else
            {
                this.timer1.Enabled = false;
            }
            // Removes a temp folder left behind by an interrupted import.
            if (Directory.Exists(Application.StartupPath + "\\临时"))
            {
                Directory.Delete(Application.StartupPath + "\\临时", true);
            }
        }

        /// <summary>
        /// Inserts the entry shown in the editor as a new row and archives its body.
        /// </summary>
        private void DiaryADD()
        {
            this.diary = new Diary();
            try
            {
                // Order matters. The folder is created, the row inserted, the RTF written into the
                // folder, the folder packed into "<DiaryID>.rar", and the folder deleted, so at
                // rest only the archive remains. If a step throws, the message is shown and the
                // later steps are skipped.
                Directory.CreateDirectory(this.appfile + "\\" + this.jm_txt_DiaryID.Text);
                // For an ID "A1", the file is "A1.rtf" inside the folder "A1", and it ends up
                // packed in "A1.rar" next to that folder.
                string filename = this.jm_txt_DiaryID.Text + ".rtf";
                // Content stores only the file name "<DiaryID>.rtf"; the body itself lives in the
                // archive. Every text value passes through SqlText, so embedded quotes are
                // doubled.
                this.diary.DiaryADD("insert into Diary(DiaryID,bianhao,Diarydate,DiaryType,XinQing,Weather,Theme,Content,shanchu) values('" + SqlText(this.jm_txt_DiaryID.Text) + "','','" + SqlText(this.jm_dtp_DiaryDate.Text) + "','" + SqlText(this.jm_cbox_diarytype.SelectedValue.ToString()) + "','" + SqlText(this.jm_pb_xinqing.Tag.ToString()) + "','" + SqlText(this.jm_pb_Weather.Tag.ToString()) + "','" + SqlText(this.jm_txt_Theme.Text.Trim()) + "','" + SqlText(filename) + "','0')");
                // Switching to Update right after the insert makes the next Leave or timer tick
                // update this DiaryID. Without it, a second row would be inserted; a failed insert
                // stays in add mode.
                this.moshi = "Update";
                this.jm_trt_Content.Richtextbox.SaveFile(this.appfile + "\\" + this.jm_txt_DiaryID.Text + "\\" + filename);
                ZipClass.ZipFile(this.appfile + "\\" + this.jm_txt_DiaryID.Text + ".rar", this.appfile + "\\" + this.jm_txt_DiaryID.Text);
                Directory.Delete(this.appfile + "\\" + this.jm_txt_DiaryID.Text, true);
                // The log entry is written only after the archive step, so a save that fails
                // earlier writes no log.
                RiZhiGuanLi.RiZhi("增加日记");
            }
            catch (Exception exception)
            {
                // Only the exception text is shown. If the failure came after the insert, moshi is
                // already Update and the row exists without a finished archive.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Rewrites the current entry under the same DiaryID. Nothing happens unless jieya finds
        /// "&lt;DiaryID&gt;.rtf" in the extracted folder.
        /// </summary>
        private void DiaryUpdate()
        {
            this.diary = new Diary();
            if (this.jieya())
            {
                // str is the extracted RTF and rar the archive next to its folder. Both are
                // rebuilt from the editor's current body.
                string str = this.appfile + "\\" + this.jm_txt_DiaryID.Text + "\\" + this.jm_txt_DiaryID.Text + ".rtf";
                string rar = this.appfile + "\\" + this.jm_txt_DiaryID.Text + ".rar";
                // The old RTF and archive are replaced only when the UPDATE reports at least one
                // affected row; otherwise both stay as they were.
                try
                {
                    if (this.diary.DiaryUpdate("update Diary set Diarydate='" + SqlText(this.jm_dtp_DiaryDate.Text) + "',DiaryType='" + SqlText(this.jm_cbox_diarytype.SelectedValue.ToString()) + "',XinQing='" + SqlText(this.jm_pb_xinqing.Tag.ToString()) + "',Weather='" + SqlText(this.jm_pb_Weather.Tag.ToString()) + "',Theme='" + SqlText(this.jm_txt_Theme.Text.Trim()) + "',Content='" + SqlText(this.jm_txt_DiaryID.Text) + ".rtf' where DiaryID='" + SqlText(this.jm_txt_DiaryID.Text) + "'") > 0)
                    {
                        // The old RTF and archive are removed before the editor body is written
                        // and packed again under the same names.
                        File.Delete(str);
                        File.Delete(rar);
                        this.jm_trt_Content.Richtextbox.SaveFile(str);
                        ZipClass.ZipFile(this.appfile + "\\" + this.jm_txt_DiaryID.Text + ".rar", this.appfile + "\\" + this.jm_txt_DiaryID.Text);
                        // Removing the folder leaves wenjianjia naming a folder that no longer
                        // exists. DeleteWJJ, the Add paths and WndProc all check Directory.Exists
                        // before deleting.
                        Directory.Delete(this.appfile + "\\" + this.jm_txt_DiaryID.Text, true);
                        RiZhiGuanLi.RiZhi("修改日记");
                    }
                }
                catch
                {
                    // Any failure, including one in the UPDATE itself, shows only this fixed text.
                    MessageBox.Show("日记修改");
                }
            }
        }

        /// <summary>
        /// Resets to a new entry: add mode, cleared fields, refreshed list and pickers, and a new
        /// ID.
        /// </summary>
        private void QingKong()
        {
            this.jm_dtp_DiaryDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.jm_cbox_diarytype.SelectedIndex = -1;
            this.jm_txt_Theme.Text = "";
            // Assigning Text replaces the whole RTF, so pictures are cleared as well.
            this.jm_trt_Content.Richtextbox.Text = "";
            this.label1.Text = "";
            // bianhao and the tracked folder are not touched here. Callers clear them where
            // needed.
            this.moshi = "ADD";
            this.WhereGet();
            // DiaryTypeFill rebinds the type list and leaves it unselected again.
            this.DiaryTypeFill();
            this.XinQing();
            this.TianQi();
            this.AutoID();
        }

        /// <summary>
        /// The current entry is saved first, and a refused save cancels the new entry.
        /// </summary>
        private void jm_tsbtn_Add_Click(object sender, EventArgs e)
        {
            // The save runs only when the body has text. An empty body goes straight to the reset.
            if (this.jm_trt_Content.Richtextbox.Text != "")
            {
                this.jm_trt_Content_Leave(this.jm_trt_Content, EventArgs.Empty);
                if (this.fanhui == "返回")
                {
                    this.fanhui = "";
                    return;
                }
            }
            // Removes the previous entry's extracted folder. When it is already gone, the tracked
            // name is cleared instead.
            if (this.wenjianjia != "")
            {
                if (Directory.Exists(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia))
                {
                    Directory.Delete(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia, true);
                }
                else
                {
                    this.wenjianjia = "";
                }
            }
            this.DiaryLieXing = "";
            // QingKong already resets most of the form. The lines below repeat parts of that reset
            // and also clear bianhao and the editor's Dc_zt.
            this.QingKong();
            // bianhao still holds the previous entry here, so DeleteWJJ tracks that ID again until
            // bianhao is cleared a few lines below.
            this.DeleteWJJ();
            this.moshi = "ADD";
            this.AutoID();
            this.bianhao = "";
            this.jm_trt_Content.Dc_zt = "";
            this.jm_dtp_DiaryDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.jm_cbox_diarytype.SelectedIndex = -1;
            this.jm_txt_Theme.Text = "";
            this.jm_txt_Theme.Focus();
            // The pictures are cleared, and then XinQing and TianQi set the first mood and weather
            // again, together with their Tags and tooltips.
            this.jm_pb_xinqing.Image = null;
            this.jm_pb_Weather.Image = null;
            this.jm_trt_Content.Richtextbox.Text = "";
            // RemoveAll drops every tooltip on this control. The picker refills below set the mood
            // and weather tooltips again.
            this.toolTip1.RemoveAll();
            this.XinQing();
            this.TianQi();
        }

        private void jm_tsbtn_Update_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletion is soft: shanchu gets today's date, so the row drops out of DiaryFill while the
        /// archive stays on disk. DeleteWJJ removes the extracted folder first.
        /// </summary>
        private void jm_tsbtn_Delete_Click(object sender, EventArgs e)
        {
            if (this.bianhao == "")
            {
                MessageBox.Show("请选择要删除的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (DialogResult.Yes == MessageBox.Show("是否删除！", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    // The extracted folder is removed first. The archive file itself stays on
                    // disk.
                    this.DeleteWJJ();
                    this.diary = new Diary();
                    this.moshi = "ADD";
                    string sSQL = "update Diary set shanchu='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where DiaryID='" + SqlText(this.bianhao) + "'";
                    this.diary.DiaryUpdate(sSQL);
                    RiZhiGuanLi.RiZhi("删除日记");
                    this.jm_trt_Content.Dc_zt = "";
                    // QingKong rebuilds the list without the deleted row and starts a new entry
                    // with a fresh ID.
                    this.QingKong();
                }
                catch
                {
                    MessageBox.Show("删除日记");
                }
            }
        }

        /// <summary>
        /// The notice is shown every time, before the selection check.
        /// </summary>
        private void jm_tsbtn_Print_Click(object sender, EventArgs e)
        {
            MessageBox.Show("此版本暂时不支持打印图片！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            if (this.bianhao == "")
            {
                MessageBox.Show("请选择要打印的日记！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Printing is left to the editor control's DYYL method.
                this.jm_trt_Content.DYYL();
            }
        }

        private void jm_tsbtn_Import_Click(object sender, EventArgs e)
        {
            this.DaoRu();
        }

        private void jm_btn_DaoChu_Click(object sender, EventArgs e)
        {
            this.DaoChu();
        }

        private void jm_btn_DaoChuOne_Click(object sender, EventArgs e)
        {
            // The export-all form is modal, so this control waits until it closes.
            new FrmDiaryDaoChu().ShowDialog();
        }

        /// <summary>
        /// Handles a click on a listed entry. Only "Left" (view) and "Right" (view plus context
        /// menu) do anything. tag is the DiaryID and _Type the diary type name.
        /// </summary>
        private void jm_ucp_xianshi_AfterSelect(string tag, string Theme, string _Type, string KeyZhi, int rowIndex, int dtIndex, bool SFSX)
        {
            if (KeyZhi == "Left" || KeyZhi == "Right")
            {
                // Pending edits are flushed first. If that save is refused, the selection is
                // dropped and the editor keeps the unsaved text.
                if (this.jm_trt_Content.Richtextbox.Text != "")
                {
                    this.jm_trt_Content_Leave(this.jm_trt_Content, EventArgs.Empty);
                    if (this.fanhui == "返回")
                    {
                        this.fanhui = "";
                        return;
                    }
                }
                this.diary = new Diary();
                this.users = new User();
                this.diarytype = new DiaryType();
                // Private types (FWSZ "1"): while CheckQX.GetGuoQi("日记加密") is true, the entry
                // cannot be opened and the membership dialog is shown. Otherwise the password form
                // must return Yes.
                if (this.diarytype.DiaryTypeSelect("FWSZ", "where Diaryname='" + SqlText(_Type) + "'") == "1")
                {
                    if (CheckQX.GetGuoQi("日记加密"))
                    {
                        new Frm_viptishi().ShowDialog();
                        // Only the list is rebuilt. bianhao, moshi and the editor keep the
                        // previously open entry.
                        this.WhereGet();
                        return;
                    }
                    FrmRJFWMM password = new FrmRJFWMM();
                    if (password.ShowDialog() != DialogResult.Yes)
                    {
                        // A refused password also leaves the previous entry open and unchanged.
                        return;
                    }
                }
                this.jm_txt_Theme.Focus();
                // bianhao is assigned before DeleteWJJ. That way the previous entry's folder is
                // removed and this entry's folder becomes the tracked one.
                this.bianhao = tag;
                this.zhuti = Theme;
                this.moshi = "Update";
                this.DeleteWJJ();
                // Content holds the stored file name, which is "<DiaryID>.rtf" for rows written by
                // DiaryADD.
                string content = this.diary.DiaryCX("Content", "where DiaryID='" + SqlText(tag) + "'");
                string rarFile = DebugFoldClass.Debugfole + "\\Diary\\" + tag + ".rar";
                string folder = DebugFoldClass.Debugfole + "\\Diary\\" + tag;
                // The archive must be unpacked before LoadFile. The file name comes from the
                // Content column.
                ZipClass.UNZipFile(rarFile, folder);
                this.jm_trt_Content.Richtextbox.LoadFile(folder + "\\" + content);
                // The entry must still exist; Rows[0] throws on an empty result.
                DataTable table = this.diary.DiaryFill("*", "where DiaryID='" + SqlText(tag) + "'");
                // Diarydate is turned into a DateTime and reformatted as yyyy-MM-dd for the editor
                // and the date box.
                this.jm_trt_Content.Dc_rq = Convert.ToDateTime(table.Rows[0]["Diarydate"].ToString()).ToString("yyyy-MM-dd");
                this.jm_trt_Content.Dc_tq = table.Rows[0]["tianqiname"].ToString();
                this.jm_trt_Content.Dc_type = table.Rows[0]["Diaryname"].ToString();
                this.jm_trt_Content.Dc_xq = table.Rows[0]["xinqingname"].ToString();
                this.jm_trt_Content.Dc_zt = table.Rows[0]["Theme"].ToString();
                this.jm_txt_DiaryID.Text = tag;
                this.jm_dtp_DiaryDate.Text = Convert.ToDateTime(table.Rows[0]["Diarydate"].ToString()).ToString("yyyy-MM-dd");
                // The footer shows the type name, the date in the current culture's short format,
                // and the YongName of the user whose bianhao is DebugFoldClass.Userid.
                this.label1.Text = table.Rows[0]["Diaryname"].ToString() + "  " + Convert.ToDateTime(table.Rows[0]["Diarydate"].ToString()).ToShortDateString() + "  " + this.users.GetName("YongName", "where bianhao='" + DebugFoldClass.Userid + "'");
                this.jm_txt_Theme.Text = table.Rows[0]["Theme"].ToString();
                this.jm_trt_Content.Dc_zt = table.Rows[0]["Theme"].ToString();
                // _Type must match a Diaryname in the bound list. Otherwise SelectedValue is null
                // and the next line throws.
                this.jm_cbox_diarytype.Text = _Type;
                this.DiaryLieXing = this.jm_cbox_diarytype.SelectedValue.ToString();
                // A missing or unreadable mood picture is ignored, and the previous mood picture
                // and Tag stay in place. The result carries several Photos columns, which is why
                // they are read by qualified names.
                try
                {
                    byte[] buffer = table.Rows[0]["VIEW_DiaryCX.XinQing.Photos"] as byte[];
                    MemoryStream stream = new MemoryStream(buffer);
                    this.jm_pb_xinqing.Image = Image.FromStream(stream);
                    this.jm_pb_xinqing.Tag = table.Rows[0]["XinQing"].ToString();
                    this.toolTip1.SetToolTip(this.jm_pb_xinqing, table.Rows[0]["xinqingname"].ToString());
                }
                catch
                {
                }
                // Unlike the mood picture, a missing or unreadable weather picture throws here and
                // stops the method after the editor has already been filled.
                byte[] buffer2 = table.Rows[0]["tianqi.Photos"] as byte[];
                MemoryStream stream2 = new MemoryStream(buffer2);
                this.jm_pb_Weather.Image = Image.FromStream(stream2);
                this.jm_pb_Weather.Tag = table.Rows[0]["Weather"].ToString();
                this.toolTip1.SetToolTip(this.jm_pb_Weather, table.Rows[0]["tianqiname"].ToString());
                // dtIndex and SFSX go back to the list control exactly as the list reported them.
                this.jm_ucp_xianshi.zXunhuanzhi = dtIndex;
                this.jm_ucp_xianshi.JMHuaLine = SFSX;
                // A negative rowIndex leaves zCount unchanged.
                if (rowIndex >= 0)
                {
                    this.jm_ucp_xianshi.zCount = rowIndex;
                }
                if (KeyZhi == "Left")
                {
                    // Left clicks are logged as views. Right clicks open the menu and write no log
                    // entry.
                    RiZhiGuanLi.RiZhi("查看日记");
                }
                else if (KeyZhi == "Right")
                {
                    FrmRJContextMenuStrip menu = new FrmRJContextMenuStrip();
                    // Each right click creates a new menu form and subscribes
                    // ContextMenu_MenueClike to it.
                    menu.MenueClike += new FrmRJContextMenuStrip.ClikeEventHandel(this.ContextMenu_MenueClike);
                    menu.Stype = ShowType.Manual;
                    Screen screen = Screen.PrimaryScreen;
                    // Keeps the menu inside the primary screen's working area. Example: working
                    // height 1040, menu height 200, mouse Y 900. Since 1100 > 1040, the menu top
                    // becomes 840.
                    if (menu.Height + Control.MousePosition.Y > screen.WorkingArea.Height)
                    {
                        menu.Location = new Point(Control.MousePosition.X + 5, screen.WorkingArea.Height - menu.Height);
                    }
                    else
                    {
                        menu.Location = new Point(Control.MousePosition.X + 5, Control.MousePosition.Y);
                    }
                    menu.Show();
                }
            }
        }

        private void jm_pb_work_Click(object sender, EventArgs e)
        {
            this.diary = new Diary();
            // The clicked tab's Name picks the fragment. The DiaryType setter persists it, and
            // WhereGet then highlights the matching tab.
            switch (((PictureBox) sender).Name)
            {
                case "jm_pb_work":
                    this.DiaryType = "DiaryType='01'";
                    this.WhereGet();
                    RiZhiGuanLi.RiZhi("查询工作日记");
                    break;

                case "jm_pb_shiren":
                    this.DiaryType = "DiaryType='02'";
                    this.WhereGet();
                    RiZhiGuanLi.RiZhi("查询私人日记");
                    break;
            }
            // Choosing a type tab while 全部 is highlighted drops that highlight. The empty
            // XuanZhong is persisted and raised through DiaryQure.
            if (this.pbone != null && this.pbone.Name == "jm_pb_quanbu")
            {
                this.XuanZhong = "";
                this.pbone.Image = Properties.Resources.全部;
                this.pbone = this.jm_pb_quanbu;
                this.pbone.Size = new Size(17, 58);
                this.pbone.Location = new Point(22, this.pbone.Location.Y);
            }
            // WhereGet has already pointed pb at the clicked tab, so this assignment leaves it the
            // same.
            this.pb = sender as PictureBox;
            // DeleteWJJ runs with bianhao unchanged, so the current entry's extracted folder is
            // removed and tracked again. jieya unpacks it again on the next save.
            this.DeleteWJJ();
        }

        private void jm_pb_today_Click(object sender, EventArgs e)
        {
            this.diary = new Diary();
            switch (((PictureBox) sender).Name)
            {
                case "jm_pb_today":
                    // Dates are written as yyyy-MM-dd inside #-delimited date literals.
                    this.RiQi = "Diarydate=#" + DateTime.Now.ToString("yyyy-MM-dd") + "#";
                    this.XuanZhong = "今日";
                    this.WhereGet();
                    RiZhiGuanLi.RiZhi("查询今日日记");
                    break;

                case "jm_pb_zhou":
                    {
                        // Weeks run Monday to Sunday, and days is how far today lies past Monday.
                        // Example: on a Wednesday days is 2, so the range is today−2 to today+4.
                        // On a Sunday it is today−6 to today.
                        int days = (DateTime.Now.DayOfWeek != DayOfWeek.Sunday) ? ((int) DateTime.Now.DayOfWeek - 1) : 6;
                        string start = DateTime.Now.AddDays((double) -days).ToString("yyyy-MM-dd");
                        string end = DateTime.Now.AddDays((double) (6 - days)).ToString("yyyy-MM-dd");
                        this.RiQi = "Diarydate between #" + start + "# and #" + end + "#";
                        this.XuanZhong = "本周";
                        this.WhereGet();
                        RiZhiGuanLi.RiZhi("查询本周日记");
                        break;
                    }

                case "jm_pb_yue":
                    // For example, in the third month this gives month(Diarydate)=3, without a
                    // leading zero, because the integer is concatenated.
                    this.RiQi = "year(Diarydate)=" + DateTime.Now.Year + " and month(Diarydate)=" + DateTime.Now.Month;
                    this.XuanZhong = "本月";
                    this.WhereGet();
                    RiZhiGuanLi.RiZhi("查询本月日记");
                    break;

                case "jm_pb_nian":
                    // The year filter alone keeps every live entry dated in the current year.
                    this.RiQi = "year(Diarydate)=" + DateTime.Now.Year;
                    this.XuanZhong = "本年";
                    this.WhereGet();
                    RiZhiGuanLi.RiZhi("查询本年日记");
                    break;

                // 全部 clears every filter through the property setters, so the cleared values are
                // persisted as well.
                case "jm_pb_quanbu":
                    this.ZhuTi = "";
                    this.DiaryType = "";
                    this.Mood = "";
                    this.Weather = "";
                    this.RiQi = "";
                    this.XuanZhong = "全部";
                    this.WhereGet();
                    RiZhiGuanLi.RiZhi("查询全部日记");
                    break;
            }
            // WhereGet has already highlighted this tab and pointed pbone at it, so this
            // assignment leaves it the same.
            this.pbone = sender as PictureBox;
            this.DeleteWJJ();
        }

        private void jm_tsbtn_Select_Click(object sender, EventArgs e)
        {
            this.WhereSelect();
        }

        /// <summary>
        /// Reads the chosen picture into memory and stores it as BackImage. The UPDATE has no
        /// WHERE, so every Boss row gets it. Back reloads the picture only when ExTran reports
        /// success.
        /// </summary>
        private void jm_tsbtn_BackImage_Click(object sender, EventArgs e)
        {
            this.ofd.Title = "心情选择";
            this.ofd.Filter = "图片文件(*.jpg;*.jpeg;*.bmp;*.gif;*.png)|*.jpg;*.jpeg;*.bmp;*.gif;*.png|JPG(*.jpg)|*.jpg|JPEG(*.jpeg)|*.jpeg|Bmp(*.bmp)|*.bmp|GIF(*.gif)|*.gif|PNG(*.png)|*.png";
            if (DialogResult.OK == this.ofd.ShowDialog())
            {
                // The old background is dropped before the file is read, so a failed save leaves
                // this control without a background.
                this.BackgroundImage = null;
                string filename = this.ofd.FileName;
                Stream stream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                byte[] buffer = new byte[stream.Length];
                stream.Read(buffer, 0, buffer.Length);
                stream.Close();
                this.boss = new BossDAL();
                Hashtable sqls = new Hashtable();
                string sql = "update Boss set BackImage=@BackImage";
                // Binding the bytes as a LongVarBinary parameter keeps them out of the SQL text.
                OleDbParameter parameter = new OleDbParameter("@BackImage", OleDbType.LongVarBinary, buffer.Length);
                parameter.Value = buffer;
                // ExTran takes a table that maps SQL text to its parameter array. Here it holds
                // one statement.
                sqls.Add(sql, new OleDbParameter[] { parameter });
                if (this.boss.ExTran(sqls))
                {
                    this.Back();
                }
            }
        }

        /// <summary>
        /// Context-menu actions. Add mirrors the toolbar Add, but it does not save the editor first.
        /// Dates are written as yyyy-MM-dd, the form the date filters compare with.
        /// </summary>
        private void ContextMenu_MenueClike(ClikeType _type, string _val1, string _val2, string _val3)
        {
            if (_type == ClikeType.Add)
            {
                // Same cleanup as the toolbar Add: the previous folder is removed, or the tracked
                // name cleared if the folder is already gone.
                if (this.wenjianjia != "")
                {
                    if (Directory.Exists(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia))
                    {
                        Directory.Delete(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia, true);
                    }
                    else
                    {
                        this.wenjianjia = "";
                    }
                }
                this.DiaryLieXing = "";
                this.DeleteWJJ();
                this.moshi = "ADD";
                this.AutoID();
                this.bianhao = "";
                this.jm_trt_Content.Dc_zt = "";
                this.jm_dtp_DiaryDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.jm_cbox_diarytype.SelectedIndex = -1;
                this.jm_txt_Theme.Text = "";
                this.jm_txt_Theme.Focus();
                this.jm_trt_Content.Richtextbox.Text = "";
                this.jm_pb_xinqing.Image = null;
                this.jm_pb_Weather.Image = null;
                this.toolTip1.RemoveAll();
                this.XinQing();
                this.TianQi();
            }
            else if (_type == ClikeType.Update)
            {
                // Update does nothing from the menu. Edits are saved by jm_trt_Content_Leave.
                return;
            }
            else if (_type == ClikeType.Delete)
            {
                if (this.bianhao == "")
                {
                    MessageBox.Show("请选择要删除的日记！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (DialogResult.Yes == MessageBox.Show("是否要删除?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    try
                    {
                        if (this.wenjianjia != "")
                        {
                            if (Directory.Exists(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia))
                            {
                                Directory.Delete(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia, true);
                            }
                            else
                            {
                                this.wenjianjia = "";
                            }
                        }
                        this.diary = new Diary();
                        this.diary.DiaryUpdate("update Diary set shanchu='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where DiaryID='" + SqlText(this.bianhao) + "'");
                        RiZhiGuanLi.RiZhi("删除日记");
                        // bianhao is cleared here, so the next Delete or Print asks for a
                        // selection.
                        this.bianhao = "";
                        this.jm_trt_Content.Dc_zt = "";
                        this.moshi = "ADD";
                        this.QingKong();
                    }
                    catch
                    {
                        MessageBox.Show("右键修改日记");
                    }
                }
            }
            else if (_type == ClikeType.Print)
            {
                MessageBox.Show("此版本暂时不支持打印图片！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (this.bianhao == "")
                {
                    MessageBox.Show("请选择要打印的记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    this.jm_trt_Content.DYYL();
                }
            }
            else if (_type == ClikeType.DaoRu)
            {
                this.DaoRu();
            }
            else if (_type == ClikeType.Daochu)
            {
                this.DaoChu();
            }
            else if (_type == ClikeType.Select)
            {
                // Both dates must parse, since Convert.ToDateTime throws otherwise. They go
                // unchanged into the # literals, and "检索" highlights no date tab.
                if (Convert.ToDateTime(_val2) > Convert.ToDateTime(_val3))
                {
                    MessageBox.Show("开始日期不能大于结束日期，请单击右键重新选择！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // For example, start S and end E give Diarydate between #S# and #E#, and the
                    // RiQi setter persists the fragment.
                    this.RiQi = "Diarydate between #" + _val2 + "# and #" + _val3 + "#";
                    this.XuanZhong = "检索";
                    this.WhereGet();
                }
            }
        }

        /// <summary>
        /// When the control is destroyed (WM_DESTROY = 2, checked after the base handling), autosave
        /// stops and the extracted folder is removed, so only the archive remains.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 2)
            {
                this.timer1.Enabled = false;
                if (!string.IsNullOrEmpty(this.wenjianjia))
                {
                    if (Directory.Exists(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia))
                    {
                        Directory.Delete(DebugFoldClass.Debugfole + "\\Diary\\" + this.wenjianjia, true);
                    }
                    this.wenjianjia = "";
                }
            }
        }

        /// <summary>
        /// Every search picker is hidden first. The editor is then flushed, and a refused save
        /// stops here with the pickers still hidden.
        /// </summary>
        private void jm_tscbox_Type_DropDownClosed(object sender, EventArgs e)
        {
            this.jm_lb_zhi.Visible = false;
            this.jm_tstxt_zhi.Visible = false;
            this.jm_tsbtn_Select.Visible = false;
            this.panel1.Visible = false;
            this.panel4.Visible = false;
            this.jm_mc_Date.Visible = false;
            this.jm_tscbox_DiaryType.Visible = false;
            if (this.jm_trt_Content.Richtextbox.Text != "")
            {
                this.jm_trt_Content_Leave(this.jm_trt_Content, EventArgs.Empty);
                if (this.fanhui == "返回")
                {
                    this.fanhui = "";
                    return;
                }
            }
            // For example, choosing 主题 shows the 值 label, the text box and the 检索 button. The
            // search runs on Enter or on the button.
            if (this.jm_tscbox_Type.Text == "主题")
            {
                this.jm_lb_zhi.Visible = true;
                this.jm_tstxt_zhi.Visible = true;
                this.jm_tsbtn_Select.Visible = true;
            }
            else if (this.jm_tscbox_Type.Text == "日记类型")
            {
                this.jm_tscbox_DiaryType.Visible = true;
            }
            else if (this.jm_tscbox_Type.Text == "心情")
            {
                if (!this.panel1.Visible)
                {
                    this.panduanXQ = "查询";
                    // panel1 is shared with the entry form. Add moves it back here from panel3,
                    // and panduanXQ "查询" makes a grid click filter the list instead of choosing a
                    // mood.
                    base.Controls.Add(this.panel1);
                    this.panel1.BringToFront();
                    this.panel1.Visible = true;
                    this.jm_dgv_xinqing.Focus();
                    this.jm_dgv_xinqing.CurrentCell = this.jm_dgv_xinqing.Rows[0].Cells[0];
                    // Position (390, 36) puts the search pickers below the toolbar. The entry-form
                    // choice uses (200, 42) inside panel3 instead.
                    this.panel1.Location = new Point(390, 36);
                }
                else
                {
                    this.panel1.Visible = false;
                }
            }
            else if (this.jm_tscbox_Type.Text == "天气")
            {
                if (!this.panel4.Visible)
                {
                    this.panduanTQ = "查询";
                    base.Controls.Add(this.panel4);
                    this.panel4.BringToFront();
                    this.panel4.Visible = true;
                    this.jm_dgv_Weather.Focus();
                    this.jm_dgv_Weather.CurrentCell = this.jm_dgv_Weather.Rows[0].Cells[0];
                    this.panel4.Location = new Point(390, 36);
                }
                else
                {
                    this.panel4.Visible = false;
                }
            }
            else if (this.jm_tscbox_Type.Text == "日期")
            {
                if (!this.jm_mc_Date.Visible)
                {
                    // The calendar is always a child of this control, so it only needs to be shown
                    // and brought forward.
                    this.jm_mc_Date.BringToFront();
                    this.jm_mc_Date.Visible = true;
                    this.jm_mc_Date.Focus();
                }
                else
                {
                    this.jm_mc_Date.Visible = false;
                }
            }
        }

        private void jm_tscbox_DiaryType_DropDownClosed(object sender, EventArgs e)
        {
            if (this.jm_tscbox_DiaryType.Text != "")
            {
                // For example, a type named Tom's gives Diaryname='Tom''s'. The fragment goes to
                // the field, so it is not persisted, and WhereGet highlights no type tab for it.
                this._DiaryType = "Diaryname='" + SqlText(this.jm_tscbox_DiaryType.Text) + "'";
                this.WhereGet();
            }
        }

        private void jm_pb_xinqing_Click(object sender, EventArgs e)
        {
            // moshi is set only to "ADD" or "Update", and Load sets it, so the picker opens
            // whenever the control has loaded.
            if (this.moshi == "ADD" || this.moshi == "Update")
            {
                this.panduanXQ = "选择";
                this.panel1.Visible = true;
                // Moves the shared picker into panel3 and sets "选择", so a grid click sets the
                // entry's mood.
                this.panel3.Controls.Add(this.panel1);
                this.panel1.BringToFront();
                this.jm_dgv_xinqing.Focus();
                this.jm_dgv_xinqing.CurrentCell = this.jm_dgv_xinqing.Rows[0].Cells[0];
                // The picker sits at (200, 42) inside panel3, next to the mood picture.
                this.panel1.Location = new Point(200, 42);
            }
        }

        private void jm_dgv_xinqing_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.panduanXQ == "查询")
            {
                // Placeholder cells have no Tag and are ignored.
                if (this.jm_dgv_xinqing.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null)
                {
                    // Assigned to the field, so this mood filter is not persisted.
                    this._Mood = "XinQing='" + this.jm_dgv_xinqing.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() + "'";
                    this.WhereGet();
                    this.panel1.Visible = false;
                }
            }
            else if (this.panduanXQ == "选择")
            {
                if (this.jm_dgv_xinqing.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null)
                {
                    // The chosen ID is looked up again, so the picture and Tag come from the mood
                    // table rather than from the grid cell.
                    DataTable table = this.xinqing.XinQingFill("*", "where xinqingID='" + this.jm_dgv_xinqing.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag + "' order by xinqingID");
                    byte[] buffer = table.Rows[0]["Photos"] as byte[];
                    MemoryStream stream = new MemoryStream(buffer);
                    this.jm_pb_xinqing.Image = Image.FromStream(stream);
                    this.jm_pb_xinqing.Tag = table.Rows[0]["xinqingID"].ToString();
                    this.panel1.Visible = false;
                }
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {
            FrmXinQing frm = new FrmXinQing("心情维护", "xinqing", "xinqingname", "xinqingID");
            frm.ShowDialog();
            // Refilling after maintenance also resets the editor's mood to the first mood.
            this.XinQing();
        }

        private void jm_dgv_xinqing_Leave(object sender, EventArgs e)
        {
            // Leaving the grid hides the picker, so clicking elsewhere closes it without a choice.
            this.panel1.Visible = false;
        }

        private void jm_pb_Weather_Click(object sender, EventArgs e)
        {
            if (this.moshi == "ADD" || this.moshi == "Update")
            {
                this.panduanTQ = "选择";
                this.panel4.Visible = true;
                this.panel3.Controls.Add(this.panel4);
                this.panel4.BringToFront();
                this.jm_dgv_Weather.Focus();
                this.jm_dgv_Weather.CurrentCell = this.jm_dgv_Weather.Rows[0].Cells[0];
                this.panel4.Location = new Point(200, 42);
            }
        }

        private void jm_dgv_Weather_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.panduanTQ == "查询")
            {
                if (this.jm_dgv_Weather.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null)
                {
                    this._Weather = "Weather='" + this.jm_dgv_Weather.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() + "'";
                    this.WhereGet();
                    this.panel4.Visible = false;
                }
            }
            else if (this.panduanTQ == "选择")
            {
                if (this.jm_dgv_Weather.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null)
                {
                    // This uses the tianqi instance created by TianQi(), so that loader must have
                    // run first.
                    DataTable table = this.tianqi.TianQiFill("*", "where tianqiID='" + this.jm_dgv_Weather.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag + "' order by tianqiID");
                    byte[] buffer = table.Rows[0]["Photos"] as byte[];
                    MemoryStream stream = new MemoryStream(buffer);
                    this.jm_pb_Weather.Image = Image.FromStream(stream);
                    this.jm_pb_Weather.Tag = table.Rows[0]["tianqiID"].ToString();
                    this.panel4.Visible = false;
                }
            }
        }

        private void label9_Click(object sender, EventArgs e)
        {
            FrmXinQing frm = new FrmXinQing("天气维护", "tianqi", "tianqiname", "tianqiID");
            frm.ShowDialog();
            this.TianQi();
        }

        private void jm_dgv_Weather_Leave(object sender, EventArgs e)
        {
            this.panel4.Visible = false;
        }

        private void jm_mc_Date_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Filters by a single day and highlights the 全部 tab. Because _RiQi is set directly,
            // this date filter is not persisted.
            this._RiQi = "Diarydate=#" + e.Start.ToString("yyyy-MM-dd") + "#";
            this.XuanZhong = "全部";
            this.WhereGet();
            this.jm_mc_Date.Visible = false;
        }

        private void jm_mc_Date_Leave(object sender, EventArgs e)
        {
            this.jm_mc_Date.Visible = false;
        }

        private void jm_cbox_diarytype_DropDownClosed(object sender, EventArgs e)
        {
            // "更多…" is an item in the type list that opens type maintenance instead of being kept
            // as a choice.
            if (this.jm_cbox_diarytype.Text == "更多…")
            {
                // Clearing the selection first keeps 更多… from staying chosen after the dialog
                // closes.
                this.jm_cbox_diarytype.SelectedIndex = -1;
                new FrmLBXQTQ().ShowDialog();
                // The refreshed list leaves no type selected.
                this.DiaryTypeFill();
            }
            else
            {
                this.diarytype = new DiaryType();
                // For private types the stored trial count is compared with a fixed value. On a
                // match, the selection goes back to the last saved type, or to none.
                if (this.diarytype.DiaryTypeSelect("FWSZ", "where Diaryname='" + SqlText(this.jm_cbox_diarytype.Text) + "'") == "1")
                {
                    shiyong trial = new shiyong();
                    string count = trial.selectstr("tiaoshu", "where gongneng='7bbjcSKkQfHQefzl+PFurA=='");
                    if (count == "GpNBluBPS7s=")
                    {
                        MessageBox.Show("试用日记加密，已经达到规定试用数量，请选择其他日记类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (this.DiaryLieXing != "")
                        {
                            // SelectedValue matches the DiaryID value member, so DiaryLieXing
                            // restores the type by its ID.
                            this.jm_cbox_diarytype.SelectedValue = this.DiaryLieXing;
                        }
                        else
                        {
                            this.jm_cbox_diarytype.SelectedIndex = -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saving happens through jm_trt_Content_Leave; this handler only warns when no mode is
        /// set.
        /// </summary>
        private void jm_btn_Save_Click(object sender, EventArgs e)
        {
            // moshi is only ever "ADD" or "Update" after Load, so this warning shows only before
            // the control has loaded.
            if (this.moshi != "ADD" && this.moshi != "Update")
            {
                MessageBox.Show("请选择<写日记>或<修改>", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Enter runs the search and clears the box. '%' is swallowed, so no LIKE wildcard can be
        /// typed.
        /// </summary>
        private void jm_tstxt_zhi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.WhereSelect();
                this.jm_tscbox_Type.Focus();
                // The box is cleared after the search, but _ZhuTi keeps the theme filter.
                this.jm_tstxt_zhi.Text = "";
            }
            else if (e.KeyChar == '%')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets the host flush the editor through the normal save path.
        /// </summary>
        public void ExitSave()
        {
            // A refused save leaves fanhui set to "返回", and nothing here clears it.
            this.jm_trt_Content_Leave(this.jm_trt_Content, EventArgs.Empty);
        }

        /// <summary>
        /// Central save routine. It runs on Leave, on every timer tick, from ExitSave, and before
        /// any action that replaces the editor: a new entry, selecting another entry, or changing
        /// the search type. It inserts when moshi is "ADD" and updates when it is "Update". When it
        /// refuses to save it sets fanhui to "返回". Callers test that flag, clear it and drop their
        /// own action, so the unsaved text stays in the editor.
        /// </summary>
        private void jm_trt_Content_Leave(object sender, EventArgs e)
        {
            this.diary = new Diary();
            this.diarytype = new DiaryType();
            // A form with no type, no theme and no body text counts as untouched, and nothing is
            // saved.
            if (this.jm_cbox_diarytype.Text != "" || this.jm_txt_Theme.Text != "" || this.jm_trt_Content.Richtextbox.Text != "")
            {
                if (this.jm_dtp_DiaryDate.Text == "")
                {
                    this.jm_dtp_DiaryDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                }
                if (this.jm_cbox_diarytype.Text == "")
                {
                    // Falls back to the first listed type. The list needs at least one row,
                    // because index 0 on an empty list throws.
                    this.jm_cbox_diarytype.SelectedIndex = 0;
                }
                if (this.jm_txt_Theme.Text.Trim() == "" && this.jm_trt_Content.Richtextbox.Text.Trim() != "")
                {
                    // For example, a body of "Went to the market early" gives the theme "Went to
                    // the market e": the first 20 characters, then trimmed.
                    if (this.jm_trt_Content.Richtextbox.Text.Length > 20)
                    {
                        this.jm_txt_Theme.Text = this.jm_trt_Content.Richtextbox.Text.Substring(0, 20).Trim();
                    }
                    else
                    {
                        this.jm_txt_Theme.Text = this.jm_trt_Content.Richtextbox.Text.Trim();
                    }
                }
                if (this.jm_trt_Content.Richtextbox.Text.Trim() == "")
                {
                    // The body text can be empty while the RTF still holds an embedded picture,
                    // marked by "{\pict\". Such an entry counts as having content.
                    if (this.jm_trt_Content.Richtextbox.Rtf.IndexOf("{\\pict\\") > -1)
                    {
                        // A picture-only entry without a theme returns here without setting
                        // fanhui, so the caller carries on with its own action.
                        if (this.jm_txt_Theme.Text.Trim() == "")
                        {
                            this.jm_txt_Theme.Focus();
                            this.jm_txt_Theme.Text = "";
                            return;
                        }
                    }
                    else
                    {
                        // Empty body and no picture: nothing is saved. Both branches set fanhui,
                        // so the caller stops.
                        if (this.jm_txt_Theme.Text.Trim() == "")
                        {
                            this.jm_txt_Theme.Focus();
                            this.jm_txt_Theme.Text = "";
                        }
                        else
                        {
                            MessageBox.Show("内容不允许为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.jm_trt_Content.Richtextbox.Text = "";
                        }
                        this.fanhui = "返回";
                        return;
                    }
                }
                // Mood and weather are required. Their Tag holds the selected ID. XinQing/TianQi
                // set it to the first row, and a click in the picker grid replaces it.
                if (this.jm_pb_xinqing.Tag == null)
                {
                    MessageBox.Show("请选择心情！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.fanhui = "返回";
                }
                else if (this.jm_pb_Weather.Tag == null)
                {
                    MessageBox.Show("请选择天气！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.fanhui = "返回";
                }
                else if (this.moshi == "Update")
                {
                    this.DiaryUpdate();
                    // The list is rebuilt even when the update found no RTF or changed no row.
                    this.WhereGet();
                    // Remembers the type just saved so jm_cbox_diarytype_DropDownClosed can revert
                    // to it.
                    this.DiaryLieXing = this.jm_cbox_diarytype.SelectedValue.ToString();
                }
                else if (this.moshi == "ADD")
                {
                    // Private types (FWSZ "1") pass this gate before the insert. While
                    // CheckQX.GetGuoQi("日记加密") is true, the entry is moved to the first type with
                    // FWSZ "0". Types are taken in DiaryID order, skipping DiaryID '99'.
                    if (this.diarytype.DiaryTypeSelect("FWSZ", "where Diaryname='" + SqlText(this.jm_cbox_diarytype.Text) + "'") == "1")
                    {
                        bool noFreeType = true;
                        if (CheckQX.GetGuoQi("日记加密"))
                        {
                            // For example, with types 01 (FWSZ 1) and 02 (FWSZ 0), the entry is
                            // moved to type 02 before DiaryADD runs.
                            DataTable table = this.diarytype.DiaryTypeFill("*", "where DiaryID<>'99' order by DiaryID");
                            for (int i = 0; i < table.Rows.Count; i++)
                            {
                                if (table.Rows[i]["FWSZ"].ToString() == "0")
                                {
                                    noFreeType = false;
                                    this.jm_cbox_diarytype.Text = table.Rows[i]["Diaryname"].ToString();
                                    this.jm_cbox_diarytype.SelectedValue = table.Rows[i]["DiaryID"].ToString();
                                    break;
                                }
                            }
                            // No non-private type exists, so nothing is saved. The membership
                            // dialog opens only if no window titled "加入会员" is already open.
                            // Otherwise that window is brought forward and the method returns
                            // without setting fanhui.
                            if (noFreeType)
                            {
                                if (Win32_API.FindWindow(null, "加入会员") == IntPtr.Zero)
                                {
                                    new Frm_viptishi().ShowDialog();
                                    this.WhereGet();
                                    this.fanhui = "返回";
                                    return;
                                }
                                Win32_API.SetForegroundWindow(Win32_API.FindWindow(null, "加入会员"));
                                return;
                            }
                        }
                    }
                    // When the gate has passed or was not needed, DiaryADD inserts the row, and a
                    // successful insert switches moshi to Update.
                    this.DiaryADD();
                    this.WhereGet();
                    this.DiaryLieXing = this.jm_cbox_diarytype.SelectedValue.ToString();
                }
            }
        }

        /// <summary>
        /// Replacing ' with ’ stops a theme from ending the quoted literals it is placed in. The saves
        /// trim the theme; trimming here would drop each space as it is typed.
        /// </summary>
        private void jm_txt_Theme_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text here can raise TextChanged once more. By then no ' is left, so the
            // value settles.
            this.jm_txt_Theme.Text = this.jm_txt_Theme.Text.Replace('\'', '’');
        }

        /// <summary>
        /// Autosave goes through the same path and can show its warnings.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // A refused autosave leaves fanhui at "返回" until a caller that tests it clears it.
            this.jm_trt_Content_Leave(this.jm_trt_Content, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip and the timer, so both are disposed with this control.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds the toolbar, the two hidden 5-row picker panels at (554, 36),
        /// the calendar, the list and editor panels, and the seven tab pictures at x 22, sized
        /// 17×58, the size WhereGet restores. It also wires every event handler except the context
        /// menu's, which AfterSelect subscribes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(DiaryLV));
            this.toolStrip1 = new ToolStrip();
            this.jm_tsbtn_Add = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.jm_tsbtn_Update = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.jm_tsbtn_Delete = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.jm_tsbtn_Print = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.jm_tsbtn_Import = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.jm_tsbtn_Export = new ToolStripDropDownButton();
            this.jm_btn_DaoChu = new ToolStripMenuItem();
            this.jm_btn_DaoChuOne = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.jm_tsbtn_BackImage = new ToolStripButton();
            this.toolStripLabel3 = new ToolStripLabel();
            this.toolStripLabel1 = new ToolStripLabel();
            this.jm_tscbox_Type = new ToolStripComboBox();
            this.jm_tstxt_zhi = new ToolStripTextBox();
            this.jm_tsbtn_Select = new ToolStripButton();
            this.jm_tscbox_DiaryType = new ToolStripComboBox();
            this.jm_lb_zhi = new ToolStripLabel();
            this.toolTip1 = new ToolTip(this.components);
            this.ofd = new OpenFileDialog();
            this.panel1 = new Panel();
            this.label8 = new Label();
            this.jm_dgv_xinqing = new DataGridView();
            this.Column1 = new DataGridViewImageColumn();
            this.Column2 = new DataGridViewImageColumn();
            this.Column3 = new DataGridViewImageColumn();
            this.Column4 = new DataGridViewImageColumn();
            this.Column5 = new DataGridViewImageColumn();
            this.Column6 = new DataGridViewImageColumn();
            this.Column7 = new DataGridViewImageColumn();
            this.Column8 = new DataGridViewImageColumn();
            this.Column9 = new DataGridViewImageColumn();
            this.Column10 = new DataGridViewImageColumn();
            this.jm_mc_Date = new MonthCalendar();
            this.panel4 = new Panel();
            this.label9 = new Label();
            this.jm_dgv_Weather = new DataGridView();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn7 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn9 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn10 = new DataGridViewImageColumn();
            this.ofdone = new OpenFileDialog();
            this.fbd = new FolderBrowserDialog();
            this.jmPanelHead1 = new JMPanelHead();
            this.jm_lb_BiShu = new Label();
            this.jm_ucp_xianshi = new JMUCPanel();
            this.panel3 = new Panel();
            this.label3 = new Label();
            this.jm_dtp_DiaryDate = new JMTextBox();
            this.jm_txt_DiaryID = new JMTextBox();
            this.jm_btn_Save = new JMButton();
            this.jm_txt_Theme = new JMTextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label6 = new Label();
            this.jm_pb_Weather = new PictureBox();
            this.label5 = new Label();
            this.jm_pb_xinqing = new PictureBox();
            this.jm_cbox_diarytype = new JMComboBox();
            this.label4 = new Label();
            this.jm_trt_Content = new JMUCToolRichText();
            this.panel2 = new Panel();
            this.timer1 = new Timer(this.components);
            this.backgroundWorker1 = new BackgroundWorker();
            this.jm_pb_quanbu = new PictureBox();
            this.jm_pb_nian = new PictureBox();
            this.jm_pb_yue = new PictureBox();
            this.jm_pb_zhou = new PictureBox();
            this.jm_pb_today = new PictureBox();
            this.jm_pb_shiren = new PictureBox();
            this.jm_pb_work = new PictureBox();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.jm_dgv_xinqing).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize) this.jm_dgv_Weather).BeginInit();
            this.jmPanelHead1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize) this.jm_pb_Weather).BeginInit();
            ((ISupportInitialize) this.jm_pb_xinqing).BeginInit();
            ((ISupportInitialize) this.jm_pb_quanbu).BeginInit();
            ((ISupportInitialize) this.jm_pb_nian).BeginInit();
            ((ISupportInitialize) this.jm_pb_yue).BeginInit();
            ((ISupportInitialize) this.jm_pb_zhou).BeginInit();
            ((ISupportInitialize) this.jm_pb_today).BeginInit();
            ((ISupportInitialize) this.jm_pb_shiren).BeginInit();
            ((ISupportInitialize) this.jm_pb_work).BeginInit();
            base.SuspendLayout();
            this.toolStrip1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.jm_tsbtn_Add, this.toolStripSeparator1, this.jm_tsbtn_Update, this.toolStripSeparator2, this.jm_tsbtn_Delete, this.toolStripSeparator3, this.jm_tsbtn_Print, this.toolStripSeparator4, this.jm_tsbtn_Import, this.toolStripSeparator5, this.jm_tsbtn_Export, this.toolStripSeparator6, this.jm_tsbtn_BackImage, this.toolStripLabel3, this.toolStripLabel1, this.jm_tscbox_Type, this.jm_tstxt_zhi, this.jm_tsbtn_Select, this.jm_tscbox_DiaryType });
            this.toolStrip1.Location = new Point(42, 8);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(792, 30);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.jm_tsbtn_Add.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Add.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tsbtn_Add.Image = (Image) manager.GetObject("jm_tsbtn_Add.Image");
            this.jm_tsbtn_Add.ImageTransparentColor = Color.Magenta;
            this.jm_tsbtn_Add.Name = "jm_tsbtn_Add";
            this.jm_tsbtn_Add.Size = new Size(45, 27);
            this.jm_tsbtn_Add.Text = "写日记";
            this.jm_tsbtn_Add.Click += new EventHandler(this.jm_tsbtn_Add_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 30);
            this.toolStripSeparator1.Visible = false;
            this.jm_tsbtn_Update.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Update.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tsbtn_Update.Image = (Image) manager.GetObject("jm_tsbtn_Update.Image");
            this.jm_tsbtn_Update.ImageTransparentColor = Color.Magenta;
            this.jm_tsbtn_Update.Name = "jm_tsbtn_Update";
            this.jm_tsbtn_Update.Size = new Size(33, 27);
            this.jm_tsbtn_Update.Text = "修改";
            this.jm_tsbtn_Update.Visible = false;
            this.jm_tsbtn_Update.Click += new EventHandler(this.jm_tsbtn_Update_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 30);
            this.jm_tsbtn_Delete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Delete.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tsbtn_Delete.Image = (Image) manager.GetObject("jm_tsbtn_Delete.Image");
            this.jm_tsbtn_Delete.ImageTransparentColor = Color.Magenta;
            this.jm_tsbtn_Delete.Name = "jm_tsbtn_Delete";
            this.jm_tsbtn_Delete.Size = new Size(33, 27);
            this.jm_tsbtn_Delete.Text = "删除";
            this.jm_tsbtn_Delete.Click += new EventHandler(this.jm_tsbtn_Delete_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 30);
            this.jm_tsbtn_Print.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Print.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tsbtn_Print.Image = (Image) manager.GetObject("jm_tsbtn_Print.Image");
            this.jm_tsbtn_Print.ImageTransparentColor = Color.Magenta;
            this.jm_tsbtn_Print.Name = "jm_tsbtn_Print";
            this.jm_tsbtn_Print.Size = new Size(33, 27);
            this.jm_tsbtn_Print.Text = "打印";
            this.jm_tsbtn_Print.Click += new EventHandler(this.jm_tsbtn_Print_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 30);
            this.jm_tsbtn_Import.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Import.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tsbtn_Import.Image = (Image) manager.GetObject("jm_tsbtn_Import.Image");
            this.jm_tsbtn_Import.ImageTransparentColor = Color.Magenta;
            this.jm_tsbtn_Import.Name = "jm_tsbtn_Import";
            this.jm_tsbtn_Import.Size = new Size(33, 27);
            this.jm_tsbtn_Import.Text = "导入";
            this.jm_tsbtn_Import.Click += new EventHandler(this.jm_tsbtn_Import_Click);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 30);
            this.jm_tsbtn_Export.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Export.DropDownItems.AddRange(new ToolStripItem[] { this.jm_btn_DaoChu, this.jm_btn_DaoChuOne });
            this.jm_tsbtn_Export.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tsbtn_Export.Image = (Image) manager.GetObject("jm_tsbtn_Export.Image");
            this.jm_tsbtn_Export.ImageTransparentColor = Color.Magenta;
            this.jm_tsbtn_Export.Name = "jm_tsbtn_Export";
            this.jm_tsbtn_Export.Size = new Size(66, 27);
            this.jm_tsbtn_Export.Text = "日记导出";
            this.jm_btn_DaoChu.Name = "jm_btn_DaoChu";
            this.jm_btn_DaoChu.Size = new Size(152, 22);
            this.jm_btn_DaoChu.Text = "单个日记导出";
            this.jm_btn_DaoChu.Click += new EventHandler(this.jm_btn_DaoChu_Click);
            this.jm_btn_DaoChuOne.Name = "jm_btn_DaoChuOne";
            this.jm_btn_DaoChuOne.Size = new Size(152, 22);
            this.jm_btn_DaoChuOne.Text = "所有日记导出";
            this.jm_btn_DaoChuOne.Click += new EventHandler(this.jm_btn_DaoChuOne_Click);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 30);
            this.jm_tsbtn_BackImage.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_BackImage.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tsbtn_BackImage.Image = (Image) manager.GetObject("jm_tsbtn_BackImage.Image");
            this.jm_tsbtn_BackImage.ImageTransparentColor = Color.Magenta;
            this.jm_tsbtn_BackImage.Name = "jm_tsbtn_BackImage";
            this.jm_tsbtn_BackImage.Size = new Size(33, 27);
            this.jm_tsbtn_BackImage.Text = "背景";
            this.jm_tsbtn_BackImage.Click += new EventHandler(this.jm_tsbtn_BackImage_Click);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(41, 27);
            this.toolStripLabel3.Text = "      ";
            this.toolStripLabel1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(65, 27);
            this.toolStripLabel1.Text = "检索条件：";
            this.jm_tscbox_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.jm_tscbox_Type.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tscbox_Type.Items.AddRange(new object[] { "主题", "日记类型", "心情", "天气", "日期" });
            this.jm_tscbox_Type.Name = "jm_tscbox_Type";
            this.jm_tscbox_Type.Size = new Size(121, 30);
            this.jm_tscbox_Type.DropDownClosed += new EventHandler(this.jm_tscbox_Type_DropDownClosed);
            this.jm_tstxt_zhi.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tstxt_zhi.Name = "jm_tstxt_zhi";
            this.jm_tstxt_zhi.Size = new Size(100, 30);
            // Mono sizes a ToolStripTextBox to its text, so an empty box would show no width.
            this.jm_tstxt_zhi.TextBox.MinimumSize = new Size(100, 0);
            this.jm_tstxt_zhi.Visible = false;
            this.jm_tstxt_zhi.KeyPress += new KeyPressEventHandler(this.jm_tstxt_zhi_KeyPress);
            this.jm_tsbtn_Select.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.jm_tsbtn_Select.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            this.jm_tsbtn_Select.Image = (Image) manager.GetObject("jm_tsbtn_Select.Image");
            this.jm_tsbtn_Select.ImageTransparentColor = Color.Magenta;
            this.jm_tsbtn_Select.Name = "jm_tsbtn_Select";
            this.jm_tsbtn_Select.Size = new Size(33, 27);
            this.jm_tsbtn_Select.Text = "检索";
            this.jm_tsbtn_Select.Visible = false;
            this.jm_tsbtn_Select.Click += new EventHandler(this.jm_tsbtn_Select_Click);
            this.jm_tscbox_DiaryType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.jm_tscbox_DiaryType.Name = "jm_tscbox_DiaryType";
            this.jm_tscbox_DiaryType.Size = new Size(121, 30);
            this.jm_tscbox_DiaryType.Visible = false;
            this.jm_tscbox_DiaryType.DropDownClosed += new EventHandler(this.jm_tscbox_DiaryType_DropDownClosed);
            this.jm_lb_zhi.AutoSize = false;
            this.jm_lb_zhi.Name = "jm_lb_zhi";
            this.jm_lb_zhi.Size = new Size(29, 16);
            this.jm_lb_zhi.Text = "值：";
            this.jm_lb_zhi.Visible = false;
            this.panel1.BackColor = Color.FromArgb(180, 223, 255);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.jm_dgv_xinqing);
            this.panel1.Location = new Point(554, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(234, 140);
            this.panel1.TabIndex = 76;
            this.panel1.Visible = false;
            this.label8.AutoSize = true;
            this.label8.Cursor = Cursors.Hand;
            this.label8.ForeColor = Color.FromArgb(17, 154, 255);
            this.label8.Location = new Point(177, 122);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 74;
            this.label8.Text = "心情管理";
            this.label8.Click += new EventHandler(this.label8_Click);
            this.jm_dgv_xinqing.AllowUserToAddRows = false;
            this.jm_dgv_xinqing.AllowUserToDeleteRows = false;
            this.jm_dgv_xinqing.AllowUserToResizeColumns = false;
            this.jm_dgv_xinqing.AllowUserToResizeRows = false;
            this.jm_dgv_xinqing.BackgroundColor = Color.White;
            this.jm_dgv_xinqing.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_xinqing.ColumnHeadersVisible = false;
            this.jm_dgv_xinqing.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8, this.Column9, this.Column10 });
            this.jm_dgv_xinqing.Location = new Point(0, 0);
            this.jm_dgv_xinqing.Name = "jm_dgv_xinqing";
            this.jm_dgv_xinqing.ReadOnly = true;
            this.jm_dgv_xinqing.RowHeadersVisible = false;
            this.jm_dgv_xinqing.RowHeadersWidth = 23;
            this.jm_dgv_xinqing.RowTemplate.Height = 23;
            this.jm_dgv_xinqing.Size = new Size(234, 118);
            this.jm_dgv_xinqing.TabIndex = 73;
            this.jm_dgv_xinqing.Leave += new EventHandler(this.jm_dgv_xinqing_Leave);
            this.jm_dgv_xinqing.CellClick += new DataGridViewCellEventHandler(this.jm_dgv_xinqing_CellClick);
            this.Column1.HeaderText = "Column1";
            this.Column1.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 23;
            this.Column2.HeaderText = "Column2";
            this.Column2.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 23;
            this.Column3.HeaderText = "Column3";
            this.Column3.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 23;
            this.Column4.HeaderText = "Column4";
            this.Column4.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 23;
            this.Column5.HeaderText = "Column5";
            this.Column5.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 23;
            this.Column6.HeaderText = "Column6";
            this.Column6.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 23;
            this.Column7.HeaderText = "Column7";
            this.Column7.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 23;
            this.Column8.HeaderText = "Column8";
            this.Column8.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 23;
            this.Column9.HeaderText = "Column9";
            this.Column9.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 23;
            this.Column10.HeaderText = "Column10";
            this.Column10.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 23;
            this.jm_mc_Date.Location = new Point(390, 36);
            this.jm_mc_Date.Name = "jm_mc_Date";
            this.jm_mc_Date.TabIndex = 10;
            this.jm_mc_Date.Visible = false;
            this.jm_mc_Date.DateSelected += new DateRangeEventHandler(this.jm_mc_Date_DateSelected);
            this.jm_mc_Date.Leave += new EventHandler(this.jm_mc_Date_Leave);
            this.panel4.BackColor = Color.FromArgb(180, 223, 255);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.jm_dgv_Weather);
            this.panel4.Location = new Point(554, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(234, 140);
            this.panel4.TabIndex = 77;
            this.panel4.Visible = false;
            this.label9.AutoSize = true;
            this.label9.Cursor = Cursors.Hand;
            this.label9.ForeColor = Color.FromArgb(17, 154, 255);
            this.label9.Location = new Point(177, 122);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 12);
            this.label9.TabIndex = 74;
            this.label9.Text = "天气管理";
            this.label9.Click += new EventHandler(this.label9_Click);
            this.jm_dgv_Weather.AllowUserToAddRows = false;
            this.jm_dgv_Weather.AllowUserToDeleteRows = false;
            this.jm_dgv_Weather.AllowUserToResizeColumns = false;
            this.jm_dgv_Weather.AllowUserToResizeRows = false;
            this.jm_dgv_Weather.BackgroundColor = Color.White;
            this.jm_dgv_Weather.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.jm_dgv_Weather.ColumnHeadersVisible = false;
            this.jm_dgv_Weather.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewImageColumn1, this.dataGridViewImageColumn2, this.dataGridViewImageColumn3, this.dataGridViewImageColumn4, this.dataGridViewImageColumn5, this.dataGridViewImageColumn6, this.dataGridViewImageColumn7, this.dataGridViewImageColumn8, this.dataGridViewImageColumn9, this.dataGridViewImageColumn10 });
            this.jm_dgv_Weather.Location = new Point(0, 0);
            this.jm_dgv_Weather.Name = "jm_dgv_Weather";
            this.jm_dgv_Weather.ReadOnly = true;
            this.jm_dgv_Weather.RowHeadersVisible = false;
            this.jm_dgv_Weather.RowHeadersWidth = 23;
            this.jm_dgv_Weather.RowTemplate.Height = 23;
            this.jm_dgv_Weather.Size = new Size(234, 118);
            this.jm_dgv_Weather.TabIndex = 73;
            this.jm_dgv_Weather.Leave += new EventHandler(this.jm_dgv_Weather_Leave);
            this.jm_dgv_Weather.CellClick += new DataGridViewCellEventHandler(this.jm_dgv_Weather_CellClick);
            this.dataGridViewImageColumn1.HeaderText = "Column1";
            this.dataGridViewImageColumn1.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 23;
            this.dataGridViewImageColumn2.HeaderText = "Column2";
            this.dataGridViewImageColumn2.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 23;
            this.dataGridViewImageColumn3.HeaderText = "Column3";
            this.dataGridViewImageColumn3.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Width = 23;
            this.dataGridViewImageColumn4.HeaderText = "Column4";
            this.dataGridViewImageColumn4.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.Width = 23;
            this.dataGridViewImageColumn5.HeaderText = "Column5";
            this.dataGridViewImageColumn5.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.ReadOnly = true;
            this.dataGridViewImageColumn5.Width = 23;
            this.dataGridViewImageColumn6.HeaderText = "Column6";
            this.dataGridViewImageColumn6.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.ReadOnly = true;
            this.dataGridViewImageColumn6.Width = 23;
            this.dataGridViewImageColumn7.HeaderText = "Column7";
            this.dataGridViewImageColumn7.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            this.dataGridViewImageColumn7.ReadOnly = true;
            this.dataGridViewImageColumn7.Width = 23;
            this.dataGridViewImageColumn8.HeaderText = "Column8";
            this.dataGridViewImageColumn8.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            this.dataGridViewImageColumn8.ReadOnly = true;
            this.dataGridViewImageColumn8.Width = 23;
            this.dataGridViewImageColumn9.HeaderText = "Column9";
            this.dataGridViewImageColumn9.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn9.Name = "dataGridViewImageColumn9";
            this.dataGridViewImageColumn9.ReadOnly = true;
            this.dataGridViewImageColumn9.Width = 23;
            this.dataGridViewImageColumn10.HeaderText = "Column10";
            this.dataGridViewImageColumn10.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn10.Name = "dataGridViewImageColumn10";
            this.dataGridViewImageColumn10.ReadOnly = true;
            this.dataGridViewImageColumn10.Width = 23;
            this.jmPanelHead1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.jmPanelHead1.BackColor = Color.Transparent;
            this.jmPanelHead1.BorderColor = Color.Gold;
            this.jmPanelHead1.CaptionColorBegin = Color.FromArgb(127, 177, 250);
            this.jmPanelHead1.CaptionColorEnd = Color.FromArgb(0, 53, 145);
            this.jmPanelHead1.CaptionFont = new Font("Arial", 10.5f, FontStyle.Bold);
            this.jmPanelHead1.CaptionForeColor = SystemColors.ActiveCaptionText;
            this.jmPanelHead1.CaptionImage = null;
            this.jmPanelHead1.CaptionMoveColorBegin = Color.FromArgb(245, 245, 245);
            this.jmPanelHead1.CaptionMoveColorEnd = Color.FromArgb(0, 53, 145);
            this.jmPanelHead1.Controls.Add(this.jm_lb_BiShu);
            this.jmPanelHead1.Controls.Add(this.jm_ucp_xianshi);
            this.jmPanelHead1.Controls.Add(this.panel3);
            this.jmPanelHead1.Controls.Add(this.panel2);
            this.jmPanelHead1.ForeColor = SystemColors.ControlText;
            this.jmPanelHead1.GradientMode = LinearGradientMode.Vertical;
            this.jmPanelHead1.Location = new Point(39, 54);
            this.jmPanelHead1.Name = "jmPanelHead1";
            this.jmPanelHead1.Padding = new Padding(0, 25, 0, 0);
            this.jmPanelHead1.PanelColorBegin = Color.Transparent;
            this.jmPanelHead1.PanelColorEnd = Color.Transparent;
            this.jmPanelHead1.ShowPanelCaption = false;
            this.jmPanelHead1.Size = new Size(812, 476);
            this.jmPanelHead1.TabIndex = 10;
            this.jm_lb_BiShu.Location = new Point(136, 35);
            this.jm_lb_BiShu.Name = "jm_lb_BiShu";
            this.jm_lb_BiShu.Size = new Size(153, 15);
            this.jm_lb_BiShu.TabIndex = 5;
            this.jm_lb_BiShu.TextAlign = ContentAlignment.MiddleRight;
            this.jm_ucp_xianshi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.jm_ucp_xianshi.JMColumnEnd = 0;
            this.jm_ucp_xianshi.JMColumnJG = 30;
            this.jm_ucp_xianshi.JMColumns = 0;
            this.jm_ucp_xianshi.JMColumnStart = new Point(0, 0);
            this.jm_ucp_xianshi.JMColumnsTM = 255;
            this.jm_ucp_xianshi.JMdt = null;
            this.jm_ucp_xianshi.JMdtype = JMUCPanel.DrawType.ListView;
            this.jm_ucp_xianshi.JMHuaLine = false;
            this.jm_ucp_xianshi.JMLabel = false;
            this.jm_ucp_xianshi.JMLabelColor = Color.FromArgb(0, 178, 252);
            this.jm_ucp_xianshi.JMLabelHeight = 15;
            this.jm_ucp_xianshi.JMLabelZB = 8;
            this.jm_ucp_xianshi.JMLineColor = Color.FromArgb(0, 178, 252);
            this.jm_ucp_xianshi.JMLocation = new Point(22, 200);
            this.jm_ucp_xianshi.JMPictureLocation = new Point(24, 58);
            this.jm_ucp_xianshi.JMPictureSize = new Size(25, 25);
            this.jm_ucp_xianshi.JMPictureVisible = false;
            this.jm_ucp_xianshi.JMRadioButtonVisible = true;
            this.jm_ucp_xianshi.JMRows = 11;
            this.jm_ucp_xianshi.JMRowsEnd = 22;
            this.jm_ucp_xianshi.JMRowsJG = 36;
            this.jm_ucp_xianshi.JMRowsStart = new Point(20, 54);
            this.jm_ucp_xianshi.JMRowsTM = 255;
            this.jm_ucp_xianshi.JMVisible = true;
            this.jm_ucp_xianshi.JMZhiTiColor = Color.Black;
            this.jm_ucp_xianshi.Location = new Point(1, 1);
            this.jm_ucp_xianshi.Name = "jm_ucp_xianshi";
            this.jm_ucp_xianshi.Size = new Size(295, 474);
            this.jm_ucp_xianshi.TabIndex = 3;
            this.jm_ucp_xianshi.zCount = -1;
            this.jm_ucp_xianshi.zXunhuanzhi = 0;
            this.jm_ucp_xianshi.AfterSelect += new JMUCPanel.EventHandleA(this.jm_ucp_xianshi_AfterSelect);
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.jm_dtp_DiaryDate);
            this.panel3.Controls.Add(this.jm_txt_DiaryID);
            this.panel3.Controls.Add(this.jm_btn_Save);
            this.panel3.Controls.Add(this.jm_txt_Theme);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.jm_pb_Weather);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.jm_pb_xinqing);
            this.panel3.Controls.Add(this.jm_cbox_diarytype);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.jm_trt_Content);
            this.panel3.Location = new Point(354, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(457, 474);
            this.panel3.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 12);
            this.label3.TabIndex = 70;
            this.label3.Text = "日期";
            this.jm_dtp_DiaryDate.BorderStyle = BorderStyle.FixedSingle;
            this.jm_dtp_DiaryDate.Location = new Point(45, 15);
            this.jm_dtp_DiaryDate.MaxLen = 30;
            this.jm_dtp_DiaryDate.Name = "jm_dtp_DiaryDate";
            this.jm_dtp_DiaryDate.Size = new Size(73, 21);
            this.jm_dtp_DiaryDate.TabIndex = 1;
            this.jm_dtp_DiaryDate.Text = "2013-03-05";
            this.jm_dtp_DiaryDate.ZDtype = JMDataType.Date;
            this.jm_dtp_DiaryDate.ZEmptyTextTip = "";
            this.jm_dtp_DiaryDate.ZFormat = "yyyy-MM-dd";
            this.jm_txt_DiaryID.BorderStyle = BorderStyle.FixedSingle;
            this.jm_txt_DiaryID.Location = new Point(242, 448);
            this.jm_txt_DiaryID.MaxLen = 30;
            this.jm_txt_DiaryID.Name = "jm_txt_DiaryID";
            this.jm_txt_DiaryID.Size = new Size(98, 21);
            this.jm_txt_DiaryID.TabIndex = 0;
            this.jm_txt_DiaryID.Visible = false;
            this.jm_txt_DiaryID.ZEmptyTextTip = "";
            this.jm_txt_DiaryID.ZFormat = "yyyy-MM-dd";
            this.jm_btn_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.jm_btn_Save.Location = new Point(393, 448);
            this.jm_btn_Save.Name = "jm_btn_Save";
            this.jm_btn_Save.Size = new Size(59, 23);
            this.jm_btn_Save.TabIndex = 67;
            this.jm_btn_Save.Text = "保存&s";
            this.jm_btn_Save.UseVisualStyleBackColor = true;
            this.jm_btn_Save.Visible = false;
            this.jm_btn_Save.Click += new EventHandler(this.jm_btn_Save_Click);
            this.jm_txt_Theme.BackColor = Color.White;
            this.jm_txt_Theme.BorderStyle = BorderStyle.FixedSingle;
            this.jm_txt_Theme.Location = new Point(44, 51);
            this.jm_txt_Theme.MaxLen = 100;
            this.jm_txt_Theme.Multiline = true;
            this.jm_txt_Theme.Name = "jm_txt_Theme";
            this.jm_txt_Theme.Size = new Size(397, 20);
            this.jm_txt_Theme.TabIndex = 3;
            this.jm_txt_Theme.ZEmptyTextTip = "";
            this.jm_txt_Theme.ZFormat = "yyyy-MM-dd";
            this.jm_txt_Theme.TextChanged += new EventHandler(this.jm_txt_Theme_TextChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "主题";
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = SystemColors.ButtonShadow;
            this.label1.Location = new Point(7, 449);
            this.label1.Name = "label1";
            this.label1.Size = new Size(212, 17);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(127, 19);
            this.label6.Name = "label6";
            this.label6.Size = new Size(53, 12);
            this.label6.TabIndex = 64;
            this.label6.Text = "日记类型";
            this.jm_pb_Weather.Cursor = Cursors.Hand;
            this.jm_pb_Weather.Location = new Point(411, 10);
            this.jm_pb_Weather.Name = "jm_pb_Weather";
            this.jm_pb_Weather.Size = new Size(30, 30);
            this.jm_pb_Weather.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_Weather.TabIndex = 7;
            this.jm_pb_Weather.TabStop = false;
            this.jm_pb_Weather.Click += new EventHandler(this.jm_pb_Weather_Click);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(377, 19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "天气";
            this.jm_pb_xinqing.Cursor = Cursors.Hand;
            this.jm_pb_xinqing.Location = new Point(336, 10);
            this.jm_pb_xinqing.Name = "jm_pb_xinqing";
            this.jm_pb_xinqing.Size = new Size(30, 30);
            this.jm_pb_xinqing.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_xinqing.TabIndex = 3;
            this.jm_pb_xinqing.TabStop = false;
            this.jm_pb_xinqing.Click += new EventHandler(this.jm_pb_xinqing_Click);
            this.jm_cbox_diarytype.BackColor = Color.White;
            this.jm_cbox_diarytype.DropDownStyle = ComboBoxStyle.DropDownList;
            this.jm_cbox_diarytype.FormattingEnabled = true;
            this.jm_cbox_diarytype.Location = new Point(187, 15);
            this.jm_cbox_diarytype.Name = "jm_cbox_diarytype";
            this.jm_cbox_diarytype.Size = new Size(107, 20);
            this.jm_cbox_diarytype.TabIndex = 2;
            this.jm_cbox_diarytype.DropDownClosed += new EventHandler(this.jm_cbox_diarytype_DropDownClosed);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(302, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "心情";
            this.jm_trt_Content.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.jm_trt_Content.BackColor = Color.Transparent;
            this.jm_trt_Content.Dc_rq = "";
            this.jm_trt_Content.Dc_tq = "";
            this.jm_trt_Content.Dc_type = "";
            this.jm_trt_Content.Dc_xq = "";
            this.jm_trt_Content.Dc_zt = "";
            this.jm_trt_Content.FontSize = 10;
            this.jm_trt_Content.Location = new Point(4, 82);
            this.jm_trt_Content.Name = "jm_trt_Content";
            this.jm_trt_Content.nrBackColor = SystemColors.Menu;
            this.jm_trt_Content.Size = new Size(450, 363);
            this.jm_trt_Content.TabIndex = 4;
            this.jm_trt_Content.TranBack = true;
            this.jm_trt_Content.TranStyle = BorderStyle.Fixed3D;
            this.jm_trt_Content.Leave += new EventHandler(this.jm_trt_Content_Leave);
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel2.BackgroundImage = Properties.Resources.日记分线;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Location = new Point(295, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(60, 475);
            this.panel2.TabIndex = 1;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.jm_pb_quanbu.BackColor = Color.Transparent;
            this.jm_pb_quanbu.Cursor = Cursors.Hand;
            this.jm_pb_quanbu.Image = Properties.Resources.全部;
            this.jm_pb_quanbu.Location = new Point(22, 437);
            this.jm_pb_quanbu.Name = "jm_pb_quanbu";
            this.jm_pb_quanbu.Size = new Size(17, 58);
            this.jm_pb_quanbu.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_quanbu.TabIndex = 7;
            this.jm_pb_quanbu.TabStop = false;
            this.jm_pb_quanbu.Click += new EventHandler(this.jm_pb_today_Click);
            this.jm_pb_nian.BackColor = Color.Transparent;
            this.jm_pb_nian.Cursor = Cursors.Hand;
            this.jm_pb_nian.Image = Properties.Resources.本年;
            this.jm_pb_nian.Location = new Point(22, 378);
            this.jm_pb_nian.Name = "jm_pb_nian";
            this.jm_pb_nian.Size = new Size(17, 58);
            this.jm_pb_nian.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_nian.TabIndex = 6;
            this.jm_pb_nian.TabStop = false;
            this.jm_pb_nian.Click += new EventHandler(this.jm_pb_today_Click);
            this.jm_pb_yue.BackColor = Color.Transparent;
            this.jm_pb_yue.Cursor = Cursors.Hand;
            this.jm_pb_yue.Image = Properties.Resources.本月;
            this.jm_pb_yue.Location = new Point(22, 319);
            this.jm_pb_yue.Name = "jm_pb_yue";
            this.jm_pb_yue.Size = new Size(17, 58);
            this.jm_pb_yue.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_yue.TabIndex = 5;
            this.jm_pb_yue.TabStop = false;
            this.jm_pb_yue.Click += new EventHandler(this.jm_pb_today_Click);
            this.jm_pb_zhou.BackColor = Color.Transparent;
            this.jm_pb_zhou.Cursor = Cursors.Hand;
            this.jm_pb_zhou.Image = Properties.Resources.本周;
            this.jm_pb_zhou.Location = new Point(22, 260);
            this.jm_pb_zhou.Name = "jm_pb_zhou";
            this.jm_pb_zhou.Size = new Size(17, 58);
            this.jm_pb_zhou.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_zhou.TabIndex = 4;
            this.jm_pb_zhou.TabStop = false;
            this.jm_pb_zhou.Click += new EventHandler(this.jm_pb_today_Click);
            this.jm_pb_today.BackColor = Color.Transparent;
            this.jm_pb_today.Cursor = Cursors.Hand;
            this.jm_pb_today.Image = Properties.Resources.今日;
            this.jm_pb_today.Location = new Point(22, 201);
            this.jm_pb_today.Name = "jm_pb_today";
            this.jm_pb_today.Size = new Size(17, 58);
            this.jm_pb_today.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_today.TabIndex = 3;
            this.jm_pb_today.TabStop = false;
            this.jm_pb_today.Click += new EventHandler(this.jm_pb_today_Click);
            this.jm_pb_shiren.BackColor = Color.Transparent;
            this.jm_pb_shiren.Cursor = Cursors.Hand;
            this.jm_pb_shiren.Image = Properties.Resources.私人;
            this.jm_pb_shiren.Location = new Point(22, 142);
            this.jm_pb_shiren.Name = "jm_pb_shiren";
            this.jm_pb_shiren.Size = new Size(17, 58);
            this.jm_pb_shiren.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_shiren.TabIndex = 2;
            this.jm_pb_shiren.TabStop = false;
            this.jm_pb_shiren.Click += new EventHandler(this.jm_pb_work_Click);
            this.jm_pb_work.BackColor = Color.Transparent;
            this.jm_pb_work.Cursor = Cursors.Hand;
            this.jm_pb_work.Image = Properties.Resources.工作;
            this.jm_pb_work.Location = new Point(22, 82);
            this.jm_pb_work.Name = "jm_pb_work";
            this.jm_pb_work.Size = new Size(17, 58);
            this.jm_pb_work.SizeMode = PictureBoxSizeMode.StretchImage;
            this.jm_pb_work.TabIndex = 1;
            this.jm_pb_work.TabStop = false;
            this.jm_pb_work.Click += new EventHandler(this.jm_pb_work_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.Controls.Add(this.jm_mc_Date);
            base.Controls.Add(this.jm_pb_quanbu);
            base.Controls.Add(this.jm_pb_nian);
            base.Controls.Add(this.jm_pb_yue);
            base.Controls.Add(this.jm_pb_zhou);
            base.Controls.Add(this.jm_pb_today);
            base.Controls.Add(this.jm_pb_shiren);
            base.Controls.Add(this.jm_pb_work);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.jmPanelHead1);
            this.Name = "DiaryLV";
            base.Size = new Size(864, 548);
            base.Load += new EventHandler(this.DiaryLV_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.jm_dgv_xinqing).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize) this.jm_dgv_Weather).EndInit();
            this.jmPanelHead1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize) this.jm_pb_Weather).EndInit();
            ((ISupportInitialize) this.jm_pb_xinqing).EndInit();
            ((ISupportInitialize) this.jm_pb_quanbu).EndInit();
            ((ISupportInitialize) this.jm_pb_nian).EndInit();
            ((ISupportInitialize) this.jm_pb_yue).EndInit();
            ((ISupportInitialize) this.jm_pb_zhou).EndInit();
            ((ISupportInitialize) this.jm_pb_today).EndInit();
            ((ISupportInitialize) this.jm_pb_shiren).EndInit();
            ((ISupportInitialize) this.jm_pb_work).EndInit();
            base.ResumeLayout(false);
        }
    }
}
