/*
 * Records short diary entries, each with a mood picture, and lists them with date, mood and text
 * filters. Each filter is kept as a SQL condition fragment in a backing field, and the property
 * setters also store it through DataQuery.UpdateDataQ under this control's Name. On Load,
 * DataQuery.GetDataQ restores those values, and WhereGet then joins the non-empty fragments with "
 * and ". WeiJiFill runs the query and hands the resulting table to jm_ucpb_xianshi for display.
 * The mood grid in panel2 serves two roles, and its location tells them apart: at (44,195) it
 * picks the mood for a new entry, and at (483,244) it filters the list by mood.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using norneto;
using dal;

namespace wj
{
    public partial class UCWJ : UCFather
    {
        #region 综合查询

        /// <summary>
        /// 日期
        /// </summary>
        private string _RiQi;

        /// <summary>
        /// Date condition such as "WeiJiDate=#2024-05-01#" or a between/year()/month() expression.
        /// The setter stores it so GetDataQ can bring it back on the next Load.
        /// </summary>
        [QueryDT("RiQi")]
        public string RiQi
        {
            get
            {
                return _RiQi;
            }
            set
            {
                this._RiQi = value;
                DataQuery.UpdateDataQ(this.Name, "RiQi", value, System.Windows.Forms.Application.StartupPath);
            }
        }

        private string _WJType;

        /// <summary>
        /// Entry-type condition. The shown code only ever clears it, but WhereGet still joins it in
        /// if GetDataQ restores a non-empty value.
        /// </summary>
        [QueryDT("WJType")]
        public string WJType
        {
            get
            {
                return _WJType;
            }
            set
            {
                this._WJType = value;
                DataQuery.UpdateDataQ(this.Name, "WJType", value, System.Windows.Forms.Application.StartupPath);
            }
        }

        private string _Content;

        /// <summary>
        /// Content condition, a "WeiJiContent like '%…%'" fragment. label4_Click writes the backing
        /// field directly, so that search is not stored, while the context-menu search uses this
        /// setter and is stored.
        /// </summary>
        [QueryDT("Content")]
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                this._Content = value;
                DataQuery.UpdateDataQ(this.Name, "Content", value, System.Windows.Forms.Application.StartupPath);
            }
        }

        private string _Mood;

        /// <summary>
        /// Mood condition, "XinQing = 'id'". It is only written through the backing field in
        /// CellClick and cleared through this setter.
        /// </summary>
        [QueryDT("Mood")]
        public string Mood
        {
            get
            {
                return _Mood;
            }
            set
            {
                this._Mood = value;
                DataQuery.UpdateDataQ(this.Name, "Mood", value, System.Windows.Forms.Application.StartupPath);
            }
        }

        private string _MoShi;

        /// <summary>
        /// Display mode, either "标准" or "简洁". WhereGet reads it to check the matching radio button
        /// and re-apply the layout, and BZMS/JJMS write it back through this setter.
        /// </summary>
        [QueryDT("MoShi")]
        public string MoShi
        {
            get
            {
                return _MoShi;
            }
            set
            {
                this._MoShi = value;
                DataQuery.UpdateDataQ(this.Name, "MoShi", value, System.Windows.Forms.Application.StartupPath);
            }
        }

        /// <summary>
        /// 选中日期
        /// </summary>
        private string _XuanZhong;

        /// <summary>
        /// Name of the selected quick-date range. WhereGet maps it to the toolbar button to
        /// highlight in red.
        /// </summary>
        [QueryDT("XuanZhong")]
        public string XuanZhong
        {
            get
            {
                return _XuanZhong;
            }
            set
            {
                this._XuanZhong = value;
                DataQuery.UpdateDataQ(this.Name, "XuanZhong", value, System.Windows.Forms.Application.StartupPath);
                // The event is raised only when a handler is attached. WhereGet raises it again
                // with the same value, so after a RiQiCX call listeners receive it twice.
                if (WJQure != null)
                {
                    this.WJQure(value);
                }
            }
        }

        /// <summary>
        /// Raised with the XuanZhong text whenever that value is set or re-applied in WhereGet.
        /// </summary>
        public event DelegatePDA.JumpEventHandle WJQure;
        #endregion
        /// <summary>
        /// 自动更新微记编号
        /// </summary>
        private void AutoID()
        {
            // A fresh WeiJi asks for the next entry id. The hidden jm_txt_WeiJiID holds it until
            // jm_btn_Save_Click inserts it, after which a new id is fetched.
            weiji = new WeiJi();
            jm_txt_WeiJiID.Text = weiji.AutoID();
        }
        /// <summary>
        /// 表情加载
        /// </summary>
        private void XinQing()
        {
            // Five blank rows are made first, so the grid keeps its 5×10 shape even when the mood
            // query returns nothing.
            jm_dgv_xinqing.Rows.Clear();
            jm_dgv_xinqing.Rows.Add(5);
            this.xinqing = new XinQing();
            DataTable dt = this.xinqing.XinQingFill("*", "order by xinqingID");
            // On a null or empty result the grid stays blank and jm_pb_BQ keeps its previous Tag.
            // If that Tag is null, saving asks the user to pick a mood.
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count < 1)
            {
                return;
            }
            // num walks the mood rows in xinqingID order across the grid row by row. For example,
            // with 12 moods, row 0 fills all ten cells, row 1 fills cells 0–1, and the other 38
            // cells take the file image.
            int num = 0;
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (num >= dt.Rows.Count)
                    {
                        // Cells past the last mood get the image from xq/123.jpg under the startup
                        // folder and no Tag. CellClick ignores any cell whose Tag is null, so
                        // these cells are inert.
                        jm_dgv_xinqing.Rows[i].Cells[j].Value = Image.FromFile(Path.Combine(Application.StartupPath, "xq", "123.jpg"));
                        continue;
                    }

                    jm_dgv_xinqing.Rows[i].Cells[j].ToolTipText = dt.Rows[num]["xinqingname"].ToString();
                    byte[] b = (byte[])dt.Rows[num]["Photos"];
                    MemoryStream bs = new MemoryStream(b);
                    jm_dgv_xinqing.Rows[i].Cells[j].Value = Image.FromStream(bs);
                    // The Tag holds the mood id. Both the picker and the mood filter read it in
                    // CellClick.
                    jm_dgv_xinqing.Rows[i].Cells[j].Tag = dt.Rows[num]["xinqingID"].ToString();

                    num = num + 1;
                }
            }

            // The first mood becomes the current selection for a new entry. Every reload,
            // including the one after a save or after mood maintenance, therefore resets the
            // chosen mood.
            byte[] b1 = (byte[])dt.Rows[0]["Photos"];
            MemoryStream bs1 = new MemoryStream(b1);
            jm_pb_BQ.Image = Image.FromStream(bs1);
            jm_pb_BQ.Tag = dt.Rows[0]["xinqingID"].ToString();
        }
        /// <summary>
        /// 检索微记信息
        /// </summary>
        /// <param name="_zhi">条件</param>
        private void WeiJiFill(string _zhi)
        {
            // Two queries run: dt is filtered by _zhi, and dt1 is unfiltered. dt1 only tells
            // whether the table holds any entries at all.
            weiji = new WeiJi();
            DataTable dt = weiji.WeiJiFill("*", _zhi);
            DataTable dt1 = weiji.WeiJiFill("*", "");
            // This branch runs when the filter finds nothing but entries do exist. If tishi is set
            // by a user-started search, only a "0 records" message is shown and the current list
            // is left unchanged. Otherwise the empty result is displayed silently.
            if (((dt == null) || (dt.Rows.Count < 1)) && ((dt1 != null) && (dt1.Rows.Count > 0)))
            {
                if (this.tishi != "")
                {
                    this.tishi = "";
                    MessageBox.Show("0个相关记录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (dt == null)
                    {
                        jm_lb_BiShu.Text = "当前记录：0篇";
                    }
                    else
                    {
                        jm_lb_BiShu.Text = "当前记录：" + dt.Rows.Count + "篇";
                    }
                    jm_ucpb_xianshi.JMDt = dt;
                    this.tishi = "";
                }
            }
            else
            {
                // This path runs when the filter found rows or the table is empty overall. The
                // count label and the list are updated, and tishi is cleared on every path so the
                // next automatic refresh does not show the message.
                if (dt == null)
                {
                    jm_lb_BiShu.Text = "当前记录：0篇";
                }
                else
                {
                    jm_lb_BiShu.Text = "当前记录：" + dt.Rows.Count + "篇";
                }
                jm_ucpb_xianshi.JMDt = dt;
                this.tishi = "";
            }
        }

        /// <summary>
        /// Only builds the designer controls. Data loading waits for UCWJ_Load.
        /// </summary>
        public UCWJ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 条件获取
        /// </summary>
        /// <param name="bl"></param>
        public void WhereGet(bool bl)
        {
            // The fragments join in a fixed order: date, type, content, mood. For example, _RiQi
            // "year(WeiJiDate)=2024" and _Mood "XinQing = '3'" give "where year(WeiJiDate)=2024
            // and XinQing = '3'".
            string _zhi = "";
            if (!string.IsNullOrEmpty(this._RiQi))
            {
                _zhi = this._RiQi;
            }
            if (!string.IsNullOrEmpty(this._WJType))
            {
                if (_zhi != "")
                {
                    _zhi = _zhi + " and " + this._WJType;
                }
                else
                {
                    _zhi = this._WJType;
                }
            }
            if (!string.IsNullOrEmpty(this._Content))
            {
                if (_zhi != "")
                {
                    _zhi = _zhi + " and " + this._Content;
                }
                else
                {
                    _zhi = this._Content;
                }
            }
            if (!string.IsNullOrEmpty(this._Mood))
            {
                if (_zhi != "")
                {
                    _zhi = _zhi + " and " + this._Mood;
                }
                else
                {
                    _zhi = this._Mood;
                }
            }
            // The mode is re-applied on every call, so a value restored by GetDataQ both sets the
            // radio buttons and resizes the list layout. Any value other than the two known
            // strings is ignored.
            if (!string.IsNullOrEmpty(this._MoShi))
            {
                if (this._MoShi == "标准")
                {
                    this.jm_rb_BZ.Checked = true;
                    this.jm_rb_JJ.Checked = false;
                    BZMS();
                }
                else if (this._MoShi == "简洁")
                {
                    JJMS();
                    this.jm_rb_BZ.Checked = false;
                    this.jm_rb_JJ.Checked = true;
                }
            }
            if (!string.IsNullOrEmpty(this._XuanZhong))
            {
                if (WJQure != null)
                {
                    this.WJQure(this._XuanZhong);
                }
                // The matching toolbar button turns red and is remembered in tool, so the next
                // RiQiCX or label10_Click can turn it back to the default blue. Unknown values
                // leave tool unchanged.
                switch (this._XuanZhong)
                {
                    case "今日":
                        {
                            jm_tsbtn_Day.ForeColor = Color.Red;
                            tool = jm_tsbtn_Day;
                            break;
                        }
                    case "本周":
                        {
                            jm_tsbtn_Zhou.ForeColor = Color.Red;
                            tool = jm_tsbtn_Zhou;
                            break;
                        }
                    case "本月":
                        {
                            jm_tsbtn_Yue.ForeColor = Color.Red;
                            tool = jm_tsbtn_Yue;
                            break;
                        }
                    case "本年":
                        {
                            jm_tsbtn_Nian.ForeColor = Color.Red;
                            tool = jm_tsbtn_Nian;
                            break;
                        }
                    case "全部":
                        {
                            jm_tsbtn_Quan.ForeColor = Color.Red;
                            tool = jm_tsbtn_Quan;
                            break;
                        }
                }
            }
            jm_ucpb_xianshi.JMShuaXin = bl;
            // "where " is added only when there is a condition, because an empty string means no
            // filter.
            if (_zhi == "")
            {
                WeiJiFill(_zhi);
            }
            else
            {
                WeiJiFill("where " + _zhi);
            }
        }
        /// <summary>
        /// 查询日历
        /// </summary>
        /// <param name="_zhi"></param>
        public void RiQiCX(string _zhi)
        {
            if (tool != null)
            {
                // The previously highlighted button returns to the default text colour before the
                // new one is marked.
                tool.ForeColor = Color.FromArgb(0, 78, 152);
            }
            int a;
            string day, day1;
            switch (_zhi)
            {
                case "jm_tsbtn_Day":
                    RiQi = "WeiJiDate=#" + DateTime.Now.ToString("yyyy-MM-dd") + "#";
                    XuanZhong = "今日";
                    jm_tsbtn_Day.ForeColor = Color.Red;
                    RiZhiGuanLi.RiZhi("查询当天微记");
                    break;
                case "jm_tsbtn_Zhou":
                    // Weeks run Monday to Sunday. a counts days since Monday, and Sunday counts as
                    // 6. For example, on a Wednesday DayOfWeek is 3, so a is 2 and the range runs
                    // from two days ago through four days ahead. On a Sunday it runs from six days
                    // ago through today.
                    if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
                    {
                        a = 6;
                    }
                    else
                    {
                        a = ((int)DateTime.Now.DayOfWeek) - 1;
                    }
                    int i = a;
                    day1 = DateTime.Now.AddDays(0 - i).ToString("yyyy-MM-dd");
                    day = DateTime.Now.AddDays((6 - i)).ToString("yyyy-MM-dd");
                    RiQi = "WeiJiDate between #" + day1 + "# and #" + day + "#";
                    XuanZhong = "本周";
                    jm_tsbtn_Zhou.ForeColor = Color.Red;
                    RiZhiGuanLi.RiZhi("查询本周微记");
                    break;
                case "jm_tsbtn_Yue":
                    RiQi = "year(WeiJiDate)=" + DateTime.Now.Year + " and month(WeiJiDate)=" + DateTime.Now.Month + "";
                    XuanZhong = "本月";
                    jm_tsbtn_Yue.ForeColor = Color.Red;
                    RiZhiGuanLi.RiZhi("查询本月微记");
                    break;
                case "jm_tsbtn_Nian":
                    // Converting to the short date string and back still yields the current year,
                    // so the condition becomes year(WeiJiDate) equal to this year.
                    day1 = DateTime.Now.ToShortDateString();
                    RiQi = "year(WeiJiDate)=" + Convert.ToDateTime(day1).Year;
                    XuanZhong = "本年";
                    jm_tsbtn_Nian.ForeColor = Color.Red;
                    RiZhiGuanLi.RiZhi("查询本年微记");
                    break;
                case "jm_tsbtn_Quan":
                    RiQi = "";
                    WJType = "";
                    Content = "";
                    Mood = "";
                    XuanZhong = "全部";
                    jm_tsbtn_Quan.ForeColor = Color.Red;
                    RiZhiGuanLi.RiZhi("查询全部微记");
                    break;
            }
            WhereGet(true);
        }
        /// <summary>
        /// 标准模式
        /// </summary>
        private void BZMS()
        {
            // Standard layout: 5 rows spaced 60 apart, with the mode area shown and a narrow
            // label. JJMS uses 9 rows spaced 30 apart with a wider label. The MoShi setter stores
            // the choice so Load restores it.
            this.MoShi = "标准";
            this.jm_ucpb_xianshi.JMModeVisible = true;
            this.jm_ucpb_xianshi.JMChiShu = 5;
            this.jm_ucpb_xianshi.JMLabelLocation = new Point(50, 23);
            this.jm_ucpb_xianshi.JMLabelSize = new Size(8, 30);
            this.jm_ucpb_xianshi.JMPictureLocation = new Point(10, 24);
            this.jm_ucpb_xianshi.JMPictureSize = new Size(24, 24);
            this.jm_ucpb_xianshi.JMRows = 5;
            this.jm_ucpb_xianshi.JMRowsJG = 60;
        }
        /// <summary>
        /// 简洁模式
        /// </summary>
        private void JJMS()
        {
            this.MoShi = "简洁";
            this.jm_ucpb_xianshi.JMModeVisible = false;
            this.jm_ucpb_xianshi.JMChiShu = 9;
            this.jm_ucpb_xianshi.JMLabelLocation = new Point(50, 24);
            this.jm_ucpb_xianshi.JMLabelSize = new Size(88, 18);
            this.jm_ucpb_xianshi.JMPictureLocation = new Point(10, 19);
            this.jm_ucpb_xianshi.JMPictureSize = new Size(24, 24);
            this.jm_ucpb_xianshi.JMRows = 9;
            this.jm_ucpb_xianshi.JMRowsJG = 30;
        }
        private void UCWJ_Load(object sender, EventArgs e)
        {
            // The order matters: the id and mood grid are ready before the stored filters are
            // restored, and WhereGet needs the restored fields to build its first query.
            AutoID();
            XinQing();
            DataQuery.GetDataQ(this, System.Windows.Forms.Application.StartupPath);
            WhereGet(true);
        }
        /// <summary>
        /// 日历选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_tsbtn_Day_Click(object sender, EventArgs e)
        {
            // All five date buttons share this handler, and the button's Name selects the case in
            // RiQiCX. tool is set afterwards so the clicked button becomes the one to reset next
            // time.
            RiQiCX(((ToolStripButton)sender).Name.ToString());
            tool = sender as ToolStripButton;
        }
        /// <summary>
        /// 退出时保存
        /// </summary>
        public void ExitSave()
        {
            // Saves pending text when the control is closed. A missing mood falls back to id 1 so
            // the save's mood check does not stop it.
            if (jm_txt_Content.Text.Trim() != "")
            {
                if (jm_pb_BQ.Tag == null)
                {
                    jm_pb_BQ.Tag = 1;
                }
                jm_btn_Save_Click(jm_btn_Save, EventArgs.Empty);
            }
        }
        /// <summary>
        /// 微记保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_btn_Save_Click(object sender, EventArgs e)
        {
            if (jm_txt_Content.Text.Trim() == "")
            {
                MessageBox.Show("请录入微记内容！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (jm_pb_BQ.Tag == null)
            {
                MessageBox.Show("请选择表情！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            weiji = new WeiJi();
            // The row gets the generated id, today's date, an empty type, the chosen mood id, and
            // the trimmed text with single quotes doubled. Follow-up steps run only when at least
            // one row is reported inserted.
            if (weiji.WeiJiADD("insert into WeiJi(WeiJiID,WeiJiDate,WeiJiType,XinQing,WeiJiContent) values('" + jm_txt_WeiJiID.Text + "','" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','','" + jm_pb_BQ.Tag + "','" + jm_txt_Content.Text.Trim().Replace("'", "''") + "')") > 0)
            {
                // Clearing the text fires TextChanged, which resets the remaining-character label
                // to 140.
                jm_txt_Content.Text = "";
                this.AutoID();
                this.WhereGet(true);
                RiZhiGuanLi.RiZhi("增加微记");
                // Reloading the moods also resets the selected mood to the first one for the next
                // entry.
                this.XinQing();
            }
        }
        /// <summary>
        /// 检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label4_Click(object sender, EventArgs e)
        {
            if (jm_txt_Select.Text.Trim() == "")
            {
                MessageBox.Show("请录入要检索的内容！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                jm_txt_Select.Focus();
                return;
            }
            // tishi makes WeiJiFill report a search that matches nothing instead of silently
            // showing an empty list.
            this.tishi = "提醒";
            this._Content = "WeiJiContent like '%" + jm_txt_Select.Text.Replace("'", "''") + "%'";
            WhereGet(true);
            RiZhiGuanLi.RiZhi("按内容查询微记");
        }
        /// <summary>
        /// 表情编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_pl_BQ_Click(object sender, EventArgs e)
        {
            // Acts as a toggle. A second click while the grid is already open at the picker
            // position hides it. Otherwise the grid is shown or moved there, focused, and its
            // first cell selected, so that losing focus later hides it through Leave.
            if (!(panel2.Visible == true && panel2.Location.X == 44 && panel2.Location.Y == 195))
            {
                if (panel2.Visible == false)
                {
                    panel2.BringToFront();
                    this.panel2.Visible = true;
                    this.panel2.Location = new System.Drawing.Point(44, 195);
                    this.jm_dgv_xinqing.Focus();
                    this.jm_dgv_xinqing.CurrentCell = this.jm_dgv_xinqing.Rows[0].Cells[0];
                }
                else
                {
                    panel2.BringToFront();
                    this.panel2.Location = new System.Drawing.Point(44, 195);
                    this.jm_dgv_xinqing.Focus();
                    this.jm_dgv_xinqing.CurrentCell = this.jm_dgv_xinqing.Rows[0].Cells[0];
                }
            }
            else
            {
                panel2.Visible = false;
            }
        }
        /// <summary>
        /// 按心情查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label5_Click(object sender, EventArgs e)
        {
            // Same toggle as jm_pl_BQ_Click at the filter position (483,244). That location is
            // what tells CellClick to filter rather than pick.
            if (!(panel2.Visible == true && panel2.Location.X == 483 && panel2.Location.Y == 244))
            {
                if (panel2.Visible == false)
                {
                    panel2.BringToFront();
                    this.panel2.Visible = true;
                    this.panel2.Location = new System.Drawing.Point(483, 244);
                    this.jm_dgv_xinqing.Focus();
                    this.jm_dgv_xinqing.CurrentCell = this.jm_dgv_xinqing.Rows[0].Cells[0];
                }
                else
                {
                    panel2.BringToFront();
                    this.panel2.Location = new System.Drawing.Point(483, 244);
                    this.jm_dgv_xinqing.Focus();
                    this.jm_dgv_xinqing.CurrentCell = this.jm_dgv_xinqing.Rows[0].Cells[0];
                }
            }
            else
            {
                panel2.Visible = false;
            }
        }
        /// <summary>
        /// 按日期查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label6_Click(object sender, EventArgs e)
        {
            // Shows or hides the calendar. Leave hides it again once focus moves away.
            if (!jm_mc_Date.Visible)
            {
                jm_mc_Date.BringToFront();
                jm_mc_Date.Visible = true;
                jm_mc_Date.Focus();
            }
            else
            {
                jm_mc_Date.Visible = false;
            }
        }
        /// <summary>
        /// 按日期查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_mc_Date_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.tishi = "提醒";
            // Only the start of the selected range is used, giving a one-day condition. It is
            // written to the backing field, so the date is not stored for the next Load.
            this._RiQi = "WeiJiDate=#" + Convert.ToDateTime(e.Start).ToString("yyyy-MM-dd") + "#";
            WhereGet(true);
            RiZhiGuanLi.RiZhi("按日期查询微记");
            jm_mc_Date.Visible = false;
        }
        /// <summary>
        /// 全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label10_Click(object sender, EventArgs e)
        {
            // Same reset as the "全" toolbar case, but it also sets tishi, so an empty table with
            // existing entries produces the message.
            if (tool != null)
            {
                tool.ForeColor = Color.FromArgb(0, 78, 152);
            }
            this.RiQi = "";
            this.WJType = "";
            this.Content = "";
            this.Mood = "";
            this.XuanZhong = "全部";
            this.tishi = "提醒";
            jm_tsbtn_Quan.ForeColor = Color.Red;
            tool = jm_tsbtn_Quan;
            WhereGet(true);
            RiZhiGuanLi.RiZhi("查询全部微记");
        }
        /// <summary>
        /// 打开心情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label8_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so XinQing reloads the grid only after maintenance closes.
            // Added or removed moods then appear at once.
            FrmXinQing meiji = new FrmXinQing("心情维护", "xinqing", "xinqingname", "xinqingID");
            meiji.ShowDialog();
            XinQing();
        }
        /// <summary>
        /// 选择表情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_dgv_xinqing_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only cells filled from the mood table carry a Tag, so padding cells do nothing when
            // clicked.
            if (jm_dgv_xinqing.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null)
            {
                if (panel2.Location.X == 44 && panel2.Location.Y == 195)
                {
                    // At the picker position, the mood row is fetched again by id to show its
                    // picture and set jm_pb_BQ.Tag, which the save reads.
                    DataTable dt = xinqing.XinQingFill("*", "where xinqingID='" + jm_dgv_xinqing.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag + "' order by xinqingID");
                    byte[] brfz = (byte[])dt.Rows[0]["Photos"];
                    MemoryStream msrf = new MemoryStream(brfz);
                    jm_pb_BQ.Image = Image.FromStream(msrf);
                    jm_pb_BQ.Tag = dt.Rows[0]["xinqingID"].ToString();
                }
                else if (panel2.Location.X == 483 && panel2.Location.Y == 244)
                {
                    this.tishi = "提醒";
                    // At the filter position, the clicked mood id becomes the mood condition,
                    // written to the backing field without being stored.
                    this._Mood = "XinQing = '" + jm_dgv_xinqing.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() + "'";
                    WhereGet(true);
                    RiZhiGuanLi.RiZhi("按心情查询微记");
                }
                panel2.Visible = false;
            }
        }
        /// <summary>
        /// 表情离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_dgv_xinqing_Leave(object sender, EventArgs e)
        {
            panel2.Visible = false;
        }
        /// <summary>
        /// 内容改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jm_txt_Content_TextChanged(object sender, EventArgs e)
        {
            // Shows the remaining room against MaxLength. For example, with 140 allowed and 30
            // typed, it reads "还能录入(110)个字".
            label1.Text = "还能录入(" + (jm_txt_Content.MaxLength - jm_txt_Content.Text.Length).ToString() + ")个字";
        }

        /// <summary>
        /// Id of the entry last right-clicked, kept for the context-menu handler. It is reset to ""
        /// after a delete.
        /// </summary>
        private string bianhao = "";
        /// <summary>
        /// When non-empty, WeiJiFill shows a message for a zero-result search. Every WeiJiFill path
        /// resets it.
        /// </summary>
        public string tishi = "";
        /// <summary>
        /// The toolbar button currently shown in red.
        /// </summary>
        private ToolStripButton tool = null;
        private WeiJi weiji;
        private dal.XinQing xinqing;
        private FrmWJUpdate frmWJ;

        /// <summary>
        /// 短日记选择
        /// </summary>
        /// <param name="_Tag"></param>
        /// <param name="_Content"></param>
        /// <param name="_XZhou"></param>
        /// <param name="_YZhou"></param>
        /// <param name="_Keys"></param>
        private void jm_ucpb_xianshi_AfterSelect(string _Tag, string _Content, int _XZhou, int _YZhou, string _Keys)
        {
            // _Keys tells the mouse button: a left click opens the edit form, and a right click
            // opens the context menu for that entry.
            this.panel2.Visible = false;
            this.jm_mc_Date.Visible = false;
            if (_Keys == "Left")
            {
                // An edit window is found by its title, which includes the entry id. A second
                // click on the same entry therefore brings that window forward instead of opening
                // another.
                IntPtr pd = Win32_API.FindWindow(null, "微记维护(" + _Tag + ")");
                if (pd == IntPtr.Zero)
                {
                    // The form is placed relative to the list panel's size. For example, with an
                    // 800×294 panel the offsets are (800−600)/2=100 and (294−200)/2=47.
                    frmWJ = new FrmWJUpdate(_Tag, (this.jm_ucpb_xianshi.Width - 600) / 2, (this.jm_ucpb_xianshi.Height - 200) / 2, this.jm_ucpb_xianshi.Width, this.jm_ucpb_xianshi.Height);
                    frmWJ.MType = JMControls.ShowType.JMShowType;
                    frmWJ.TopLevel = true;
                    // When the edit form raises shuaxin with "true", the list is re-queried.
                    frmWJ.shuaxin += new norneto.DelegatePDA.JumpEventHandle(frmWJ_shuaxin);
                    frmWJ.Show();
                }
                else
                {
                    Win32_API.SetForegroundWindow(pd);
                }
            }
            else if (_Keys == "Right")
            {
                bianhao = _Tag;
                FrmWJContextMenuStrip ContextMenu = new FrmWJContextMenuStrip();
                ContextMenu.MenueClike += new FrmWJContextMenuStrip.ClikeEventHandel(ContextMenu_MenueClike);
                ContextMenu.Stype = JMControls.ShowType.JMMenuShowType;
                Screen currentWindow = Screen.PrimaryScreen;
                // The menu opens 5 px right of the cursor and is moved back inside the primary
                // screen's working area. For example, with a height of 1040, a menu 200 high and
                // the cursor at Y 900, the sum 1100 exceeds 1040, so y becomes 840.
                int x = MousePosition.X + 5;
                int y = MousePosition.Y;
                if (currentWindow.WorkingArea.Height < ContextMenu.Height + MousePosition.Y)
                    y = currentWindow.WorkingArea.Height - ContextMenu.Height;
                if (currentWindow.WorkingArea.Width < ContextMenu.Width + MousePosition.X + 5)
                    x = currentWindow.WorkingArea.Width - ContextMenu.Width - 5;
                ContextMenu.Location = new System.Drawing.Point(x, y);
                ContextMenu.Show();
            }
        }

        private void ContextMenu_MenueClike(norneto.ClikeType _type, string _val1)
        {
            // Edit opens the same window as a left click, keyed by bianhao. Unlike that path, it
            // does not set TopLevel.
            if (_type == ClikeType.Edit_Shows)
            {
                IntPtr pd = Win32_API.FindWindow(null, "微记维护(" + bianhao + ")");
                if (pd == IntPtr.Zero)
                {
                    FrmWJUpdate frmUpdate = new FrmWJUpdate(bianhao, (this.jm_ucpb_xianshi.Width - 600) / 2, (this.jm_ucpb_xianshi.Height - 200) / 2, this.jm_ucpb_xianshi.Width, this.jm_ucpb_xianshi.Height);
                    frmUpdate.MType = JMControls.ShowType.JMShowType;
                    frmUpdate.shuaxin += new norneto.DelegatePDA.JumpEventHandle(frmWJ_shuaxin);
                    frmUpdate.Show();
                }
                else
                {
                    Win32_API.SetForegroundWindow(pd);
                }
            }
            else if (_type == ClikeType.Close_Form)
            {
                if (bianhao == "")
                {
                    MessageBox.Show("请选择要删除的日记！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The delete runs only after the user confirms, and the list is refreshed only
                    // if a row was reported deleted.
                    if (DialogResult.Yes == MessageBox.Show("是否要删除?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        weiji = new WeiJi();
                        if (weiji.WeiJiDelete("delete * from WeiJi where WeiJiID='" + bianhao.Replace("'", "''") + "'") > 0)
                        {
                            bianhao = "";
                            WhereGet(true);
                        }
                    }
                }
            }
            else if (_type == ClikeType.Search)
            {
                if (_val1.Trim() == "")
                {
                    MessageBox.Show("请录入要检索的内容！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Uses the Content setter, so this search is stored. tishi is not set here, so a
                // search with no matches clears the list without a message.
                Content = "WeiJiContent like '%" + _val1.Replace("'", "''") + "%'";
                WhereGet(true);
                return;
            }
        }

        private void frmWJ_shuaxin(string text)
        {
            if (text == "true")
            {
                // false is passed on to jm_ucpb_xianshi.JMShuaXin for refreshes after an edit.
                WhereGet(false);
            }
        }

        private void jm_rb_BZ_Click(object sender, EventArgs e)
        {
            // The mode must be applied before the refresh so the list is drawn with the new row
            // count and spacing.
            BZMS();
            WhereGet(true);
        }

        private void jm_rb_JJ_Click(object sender, EventArgs e)
        {
            JJMS();
            WhereGet(true);
        }

        private void jm_mc_Date_Leave(object sender, EventArgs e)
        {
            // Hides the calendar when focus leaves it without a date being picked.
            jm_mc_Date.Visible = false;
        }
    }
}
