/*
 * Draws a fixed summary sheet and turns its underlined labels into clickable items. Each OnPaint
 * draws a header, then a five-row block of money amounts and a two-row block of counts, and
 * rebuilds ListRect with one hit rectangle per label. OnMouseMove tests the pointer against
 * ListRect, switching to a hand cursor and remembering the label's key. OnMouseClick then raises
 * ItemCliked with that key. Values are plain strings drawn as given with a unit appended. Their
 * setters only assign, so new values appear at the next repaint, and no label is clickable until
 * the first paint has filled ListRect.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Runtime.CompilerServices;

namespace norneto
{
    /// <summary>
    /// Makes ItemCliked the event the Windows Forms designer wires up when the control is
    /// double-clicked.
    /// </summary>
    [System.ComponentModel.DefaultEvent("ItemCliked")]
    public class PanelMoney : Panel
    {
        /// <summary>
        /// Height in pixels of every body row, 30 by default; every row's vertical position in
        /// OnPaint is a multiple of it.
        /// </summary>
        int _rowHeight;
        Color _borderColor;
        /// <summary>
        /// In the five-row block, even rows (2 and 4) get this color and odd rows (1, 3 and 5) get
        /// _rowColorJ, following the i % 2 test in OnPaint.
        /// </summary>
        Color _rowColorO;
        Color _rowColorJ;
        string _headerText;
        Image _headerimage;
        Image _noIntimage;

        /// <summary>
        /// Height of the header band; every body row is drawn this many pixels below the top.
        /// </summary>
        const int headerheight = 100;

        /// <summary>
        /// Left margin of the motto and left-column labels, and the text offset from a row's top in
        /// the first block: row 1 text sits at y = 30 + 10 + 100 = 140.
        /// </summary>
        const int cjj = 10;

        /// <summary>
        /// Offset of 15 used for hit-rectangle tops in the first block and for both text and
        /// rectangles in the second block; row 1's rectangle starts at y = 145, five pixels below
        /// its text.
        /// </summary>
        const int cjjs = 15;

        /// <summary>
        /// Money amounts, drawn verbatim with 元 appended; they are not parsed, so any text is
        /// shown.
        /// </summary>
        string _zhongzc;
        string _zhongfz;
        string _jingzc;
        string _xianj;
        string _shiwzc;
        string _yinhck;
        string _zhaiq;
        string _fuz;
        string _xinyk;

        //统计选项
        string _mubsl;
        /// <summary>
        /// Counts for the second block, drawn verbatim with a unit such as 件 or 篇 appended.
        /// </summary>
        string _ricsl;
        string _rijsl;
        string _wangldw;
        string _renwsl;
        string _zhissl;
        string _shiwzcsl;
        string _lianxrs;
        

        /// <summary>
        /// Hit targets rebuilt on every paint; OnMouseMove takes the first one in list order that
        /// contains the pointer.
        /// </summary>
        List<ClikeItem> ListRect = new List<ClikeItem>();

        /// <summary>
        /// Key of the label under the pointer, or "" when there is none; a click raises the event
        /// only when this is non-empty.
        /// </summary>
        string selectText = "";
        //标头字体样式及颜色
        Font fontDefault = new Font("宋体", 9, FontStyle.Underline);
        Font fontDefaultM = new Font("宋体", 9);
        SolidBrush Fbrush = new SolidBrush(Color.Black);
        SolidBrush Rbrush = new SolidBrush(Color.Red);

        /// <summary>
        /// The handler receives the key passed to CreateRect, which is the label without its
        /// trailing colon, for example "现金".
        /// </summary>
        public delegate void EventHand(string name);
        public event EventHand ItemCliked;

        /// <summary>
        /// Sets the initial state: amounts "0.00", counts "0", row height 30, and a light blue
        /// border that is also the odd-row color.
        /// </summary>
        public PanelMoney()
        {
            //初始值
            _rowHeight = 30;
            _borderColor = Color.FromArgb(211, 223, 238);
            _rowColorJ = Color.FromArgb(211, 223, 238);
            _rowColorO = Color.White;
            _headerText = "我的信息简报";
            _zhongzc = "0.00";
            _xianj = "0.00";
            _yinhck = "0.00";
            _shiwzc = "0.00";
            _zhaiq = "0.00";
            _zhongfz = "0.00";
            _fuz = "0.00";
            _xinyk = "0.00";
            _jingzc = "0.00";

            _mubsl = "0";
            _ricsl = "0";
            _rijsl = "0";
            _wangldw = "0";
            _renwsl = "0";
            _zhissl = "0";
            _shiwzcsl = "0";
            _lianxrs = "0";
        }

        #region 属性
        [System.ComponentModel.Description("行高")]
        public int ZRowHeight { get { return _rowHeight; } set { _rowHeight = value; } }
        [System.ComponentModel.Description("边框颜色")]
        public Color ZBorderColor { get { return _borderColor; } set { _borderColor = value; } }
        [System.ComponentModel.Description("偶行颜色")]
        public Color ZRowColorO { get { return _rowColorO; } set { _rowColorO = value; } }
        [System.ComponentModel.Description("奇行颜色")]
        public Color ZRowColorJ { get { return _rowColorJ; } set { _rowColorJ = value; } }

        [System.ComponentModel.Description("表头内容")]
        public string HeaderText
        {
            get { return _headerText; }
            // Repaints only the band from y 42 to 100, which covers the header text at y 62 and
            // the images at y 55 to 88 but not the line at y 40.
            set
            {
                _headerText = value;
                Rectangle rectangle = new Rectangle(0, 42, this.Width, 58);
                this.Invalidate(rectangle);
            }
        }
        [System.ComponentModel.Description("表头图片")]
        public Image Headerimage { get { return _headerimage; } set { _headerimage = value; } }

        [System.ComponentModel.Description("不加载网页时显示的图片")]
        public Image NoIntimage { get { return _noIntimage; } set { _noIntimage = value; } }

        [System.ComponentModel.Description("设置或获取<总资产>")]
        [System.ComponentModel.Browsable(false)]
        public string Zhongzc { get { return _zhongzc; } set { _zhongzc = value; } }
        [System.ComponentModel.Description("设置或获取<总负责>")]
        [System.ComponentModel.Browsable(false)]
        public string Zhongfz { get { return _zhongfz; } set { _zhongfz = value; } }
        [System.ComponentModel.Description("设置或获取<净资产>")]
        [System.ComponentModel.Browsable(false)]
        public string Jingzc { get { return _jingzc; } set { _jingzc = value; } }
        [System.ComponentModel.Description("设置或获取<现金>")]
        [System.ComponentModel.Browsable(false)]
        public string Xianj { get { return _xianj; } set { _xianj = value; } }
        [System.ComponentModel.Description("设置或获取<银行存款>")]
        [System.ComponentModel.Browsable(false)]
        public string Yinhck { get { return _yinhck; } set { _yinhck = value; } }
        [System.ComponentModel.Description("设置或获取<实物资产>")]
        [System.ComponentModel.Browsable(false)]
        public string Shiwzc { get { return _shiwzc; } set { _shiwzc = value; } }
        [System.ComponentModel.Description("设置或获取<债权>")]
        [System.ComponentModel.Browsable(false)]
        public string Zhaiq { get { return _zhaiq; } set { _zhaiq = value; } }
        [System.ComponentModel.Description("设置或获取<负责>")]
        [System.ComponentModel.Browsable(false)]
        public string Fuz { get { return _fuz; } set { _fuz = value; } }
        [System.ComponentModel.Description("设置或获取<信用卡>")]
        [System.ComponentModel.Browsable(false)]
        public string Xinyk { get { return _xinyk; } set { _xinyk = value; } }
        [System.ComponentModel.Description("设置或获取<目标数量>")]
        [System.ComponentModel.Browsable(false)]
        public string Mubsl { get { return _mubsl; } set { _mubsl = value; } }

        [System.ComponentModel.Description("设置或获取<日程数量>")]
        [System.ComponentModel.Browsable(false)]
        public string Ricsl { get { return _ricsl; } set { _ricsl = value; } }
        [System.ComponentModel.Description("设置或获取<日记数量>")]
        [System.ComponentModel.Browsable(false)]
        public string Rijsl { get { return _rijsl; } set { _rijsl = value; } }
        [System.ComponentModel.Description("设置或获取<往来单位>")]
        [System.ComponentModel.Browsable(false)]
        public string Wangldw { get { return _wangldw; } set { _wangldw = value; } }
        [System.ComponentModel.Description("设置或获取<任务数量>")]
        [System.ComponentModel.Browsable(false)]
        public string Renwsl { get { return _renwsl; } set { _renwsl = value; } }
        [System.ComponentModel.Description("设置或获取<知识数量>")]
        [System.ComponentModel.Browsable(false)]
        public string Zhissl { get { return _zhissl; } set { _zhissl = value; } }
        [System.ComponentModel.Description("设置或获取<实物资产数量>")]
        [System.ComponentModel.Browsable(false)]
        public string Shiwzcsl { get { return _shiwzcsl; } set { _shiwzcsl = value; } }
        [System.ComponentModel.Description("设置或获取<联系人数量>")]
        [System.ComponentModel.Browsable(false)]
        public string Lianxrs { get { return _lianxrs; } set { _lianxrs = value; } }

        #endregion

        #region  OnResize重绘
        /// <summary>
        /// The whole control is invalidated because widths depend on Width: the borders, the row
        /// fills and the offline icon at Width - 360.
        /// </summary>
        protected override void OnResize(System.EventArgs eventargs)
        {
            base.OnResize(eventargs);
            this.Invalidate(); //重绘
        }
        #endregion

        #region  鼠标事件

        /// <summary>
        /// Reads the current screen position and converts it to client coordinates, then stops at
        /// the first matching rectangle; if none matches, the cursor and selectText are reset.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point p = this.PointToClient(Control.MousePosition);
            foreach (ClikeItem item in ListRect)
            {
                if (item.Rect.Contains(p))
                {
                    this.Cursor = Cursors.Hand;
                    selectText = item.Text;
                    return;
                }
            }
            this.Cursor = Cursors.Default;
            selectText = "";
        }

        /// <summary>
        /// Relies on the state left by the last mouse move: a hand cursor and a non-empty
        /// selectText. Nothing is raised when no handler is attached.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (this.Cursor == Cursors.Hand&& !string.IsNullOrEmpty(selectText))
            {
                if(ItemCliked != null)
                    ItemCliked(selectText);
            }
        }
        #endregion

        #region  OnPaint绘制界面
        //重绘
        protected override void OnPaint(PaintEventArgs e)
        {
            // CreateRect only appends, so without this clear every paint would add another full
            // set of rectangles. The whole method runs even for partial invalidations, so the list
            // is always rebuilt in full.
            ListRect.Clear();  //清除选择框，以便重绘
            base.OnPaint(e);


            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            // The motto label is drawn at (10, 10) in bold 12-point type above the header line at
            // y 40.
            g.DrawString("格言：", new Font("宋体", 12, FontStyle.Bold), Fbrush, new Point(cjj, cjj));
            // 表头线
            g.DrawLine(new Pen(_borderColor), new Point(0, 40), new Point(this.Width, 40));
            // 表头图
            if (_headerimage != null)
                g.DrawImage(_headerimage, new Rectangle(20, 55, 38, 33));
            //未联网图标
            if (_noIntimage != null)
                g.DrawImage(_noIntimage, new Rectangle(this.Width - 360, 55, 38, 33));
            // 表头文字
            g.DrawString(_headerText, new Font("宋体", 11, FontStyle.Bold), new SolidBrush(Color.CornflowerBlue), new Point(60, 62));
            // 第一部分（边框及背景色）
            g.DrawRectangle(new Pen(_borderColor), new Rectangle(1, headerheight, this.Width - 2, this._rowHeight * 5));
            // 第二部分（边框及背景色）
            for (int i = 1; i <= 5; i++)
            {
                // Row i's top is (i - 1) * rowHeight + 100; the fill is inset by 2 pixels so the
                // border stays visible. With the defaults, row 2 fills y 130 to 160 in _rowColorO.
                if (i % 2 == 0)
                { g.FillRectangle(new SolidBrush(_rowColorO), new Rectangle(2, (i - 1) * this._rowHeight + headerheight, this.Width - 3, this._rowHeight)); }
                else
                { g.FillRectangle(new SolidBrush(_rowColorJ), new Rectangle(2, (i - 1) * this._rowHeight + headerheight, this.Width - 3, this._rowHeight)); }
            }

            // 第三部分（边框及背景色）
            g.DrawRectangle(new Pen(_borderColor), new Rectangle(1, this._rowHeight * 5 + 5 + headerheight, this.Width - 2, this._rowHeight * 2));

            // 资产总额统计
            g.DrawString("总资产额：", fontDefault, Fbrush, new Point(cjj, 110));
            // Every value in the left column starts at x 110, to the right of its label.
            g.DrawString(_zhongzc + "元", fontDefaultM, Fbrush, new Point(110, 110));
            // The gray note follows the value: its x is 120 plus the measured width of the value
            // text. The value itself starts at 110, which leaves about a 10-pixel gap.
            g.DrawString("(主界面所有金额是换算至人民币的金额)", fontDefaultM, new SolidBrush(Color.Gray), new Point(120 + (int)g.MeasureString(_zhongzc + "元", fontDefault).Width, 110));
            // This hit rectangle is placed at a fixed y of 115 rather than derived from the row
            // height, and covers only the label, not the value.
            CreateRect("总资产额", new RectangleF(new PointF(10, 115), g.MeasureString("总资产额：", fontDefault)));

            // 主体第一行
            g.DrawString("现金：", fontDefault, Fbrush, new Point(50, this._rowHeight + cjj + headerheight));
            // Row 1 values: y = rowHeight + 10 + 100, which is 140 by default. The four
            // label/value pairs sit at x 10/50, 200, 400 and 600.
            g.DrawString(_xianj + "元", fontDefaultM, Fbrush, new Point(110, this._rowHeight + cjj + headerheight));
            CreateRect("现金", new RectangleF(new PointF(50, this._rowHeight + cjjs + headerheight), g.MeasureString("现金：", fontDefault)));

            g.DrawString("银行存款：", fontDefault, Fbrush, new Point(200, this._rowHeight + cjj + headerheight));
            g.DrawString(_yinhck + "元", fontDefaultM, Fbrush, new Point(300, this._rowHeight + cjj + headerheight));
            CreateRect("银行存款", new RectangleF(new PointF(200, this._rowHeight + cjjs + headerheight), g.MeasureString("银行存款：", fontDefault)));

            g.DrawString("实物资产：", fontDefault, Fbrush, new Point(400, this._rowHeight + cjj + headerheight));
            g.DrawString(_shiwzc + "元", fontDefaultM, Fbrush, new Point(500, this._rowHeight + cjj + headerheight));
            CreateRect("实物资产", new RectangleF(new PointF(400, this._rowHeight + cjjs + headerheight), g.MeasureString("实物资产：", fontDefault)));


            g.DrawString("债权：", fontDefault, Fbrush, new Point(600, this._rowHeight + cjj + headerheight));
            g.DrawString(_zhaiq + "元", fontDefaultM, Fbrush, new Point(700, this._rowHeight + cjj + headerheight));
            CreateRect("债权", new RectangleF(new PointF(600, this._rowHeight + cjjs + headerheight), g.MeasureString("债权：", fontDefault)));


            // Row 2 holds the total liabilities and uses rowHeight * 2 for its y.
            g.DrawString("总负债额：", fontDefault, Fbrush, new Point(cjj, this._rowHeight * 2 + cjj + headerheight));
            g.DrawString(_zhongfz + "元", fontDefaultM, Fbrush, new Point(110, this._rowHeight * 2 + cjj + headerheight));
            CreateRect("总负债额", new RectangleF(new PointF(10, this._rowHeight * 2 + cjjs + headerheight), g.MeasureString("总负责额：", fontDefault)));

            g.DrawString("负债：", fontDefault, Fbrush, new Point(50, this._rowHeight * 3 + cjj + headerheight));
            g.DrawString(_fuz + "元", fontDefaultM, Fbrush, new Point(110, this._rowHeight * 3 + cjj + headerheight));
            CreateRect("负债", new RectangleF(new PointF(50, this._rowHeight * 3 + cjjs + headerheight), g.MeasureString("负债：", fontDefault)));


            g.DrawString("信用卡(透支额)：", fontDefault, Fbrush, new Point(200, this._rowHeight * 3 + cjj + headerheight));
            // The credit card value is drawn in red at x 340, further right than the others
            // because its label is longer.
            g.DrawString(_xinyk + "元", fontDefaultM, Rbrush, new Point(340, this._rowHeight * 3 + cjj + headerheight));

            CreateRect("信用卡(透支额)", new RectangleF(new PointF(200, this._rowHeight * 3 + cjjs + headerheight), g.MeasureString("信用卡(透支额)：", fontDefault)));

            g.DrawString("净资产额：", fontDefault, Fbrush, new Point(cjj, this._rowHeight * 4 + cjj + headerheight));
            g.DrawString(_jingzc + "元", fontDefaultM, Fbrush, new Point(110, this._rowHeight * 4 + cjj + headerheight));
            // Net assets sit in row 4; row 5 of the first block holds no text, only its fill.
            CreateRect("净资产额", new RectangleF(new PointF(10, this._rowHeight * 4 + cjjs + headerheight), g.MeasureString("净资产额：", fontDefault)));
            #region 3.0

            //主体第六行
            g.DrawString("目标数量：", fontDefault, Fbrush, new Point(30, this._rowHeight * 5 + cjjs + headerheight));
            g.DrawString(_mubsl + "个", fontDefaultM, Fbrush, new Point(110, this._rowHeight * 5 + cjjs + headerheight));
            CreateRect("目标数量", new RectangleF(new PointF(30, this._rowHeight * 5 + cjjs + headerheight), g.MeasureString("目标数量：", fontDefault)));

            g.DrawString("日程数量：", fontDefault, Fbrush, new Point(200, this._rowHeight * 5 + cjjs + headerheight));
            g.DrawString(_ricsl + "件", fontDefaultM, Fbrush, new Point(300, this._rowHeight * 5 + cjjs + headerheight));
            CreateRect("日程数量", new RectangleF(new PointF(200, this._rowHeight * 5 + cjjs + headerheight), g.MeasureString("日程数量：", fontDefault)));

            g.DrawString("日记数量：", fontDefault, Fbrush, new Point(400, this._rowHeight * 5 + cjjs + headerheight));
            g.DrawString(_rijsl + "篇", fontDefaultM, Fbrush, new Point(500, this._rowHeight * 5 + cjjs + headerheight));
            CreateRect("日记数量", new RectangleF(new PointF(400, this._rowHeight * 5 + cjjs + headerheight), g.MeasureString("日记数量：", fontDefault)));

            g.DrawString("往来单位：", fontDefault, Fbrush, new Point(600, this._rowHeight * 5 + cjjs + headerheight));
            g.DrawString(_wangldw + "户", fontDefaultM, Fbrush, new Point(700, this._rowHeight * 5 + cjjs + headerheight));
            CreateRect("往来单位", new RectangleF(new PointF(600, this._rowHeight * 5 + cjjs + headerheight), g.MeasureString("往来单位：", fontDefault)));

            //主体第七行
            g.DrawString("任务数量：", fontDefault, Fbrush, new Point(30, this._rowHeight * 6 + cjjs + headerheight));
            // Row 7 is at y = 6 * 30 + 15 + 100 = 295, inside the block that ends at 315.
            g.DrawString(_renwsl + "件", fontDefaultM, Fbrush, new Point(110, this._rowHeight * 6 + cjjs + headerheight));
            CreateRect("任务数量", new RectangleF(new PointF(30, this._rowHeight * 6 + cjjs + headerheight), g.MeasureString("任务数量：", fontDefault)));

            g.DrawString("知识数量：", fontDefault, Fbrush, new Point(200, this._rowHeight * 6 + cjjs + headerheight));
            g.DrawString(_zhissl + "篇", fontDefaultM, Fbrush, new Point(300, this._rowHeight * 6 + cjjs + headerheight));
            CreateRect("知识数量", new RectangleF(new PointF(200, this._rowHeight * 6 + cjjs + headerheight), g.MeasureString("知识数量：", fontDefault)));

            g.DrawString("实物资产：", fontDefault, Fbrush, new Point(400, this._rowHeight * 6 + cjjs + headerheight));
            g.DrawString(_shiwzcsl + "个", fontDefaultM, Fbrush, new Point(500, this._rowHeight * 6 + cjjs + headerheight));
            // This key matches the first block's 实物资产 label, so clicking either label passes the
            // same text to the handler.
            CreateRect("实物资产", new RectangleF(new PointF(400, this._rowHeight * 6 + cjjs + headerheight), g.MeasureString("实物资产：", fontDefault)));

            g.DrawString("好友：", fontDefault, Fbrush, new Point(600, this._rowHeight * 6 + cjjs + headerheight));
            g.DrawString(_lianxrs + "人", fontDefaultM, Fbrush, new Point(700, this._rowHeight * 6 + cjjs + headerheight));
            // The key passed to handlers here is "好友数", not the drawn label text.
            CreateRect("好友数", new RectangleF(new PointF(600, this._rowHeight * 6 + cjjs + headerheight), g.MeasureString("好友数：", fontDefault)));

            #endregion

        }

        /// <summary>
        /// Records one clickable area under a key; only the label rectangle is registered, so
        /// clicks on the value beside it do nothing.
        /// </summary>
        private void CreateRect(string text, RectangleF rec)
        {
            ClikeItem item = new ClikeItem();
            item.Text = text;
            item.Rect = rec;
            ListRect.Add(item);
        }

        //一个点击对象用一个自定义类表示
        private class ClikeItem
        {
            /// <summary>
            /// Key reported through ItemCliked when this item is clicked.
            /// </summary>
            private string text;

            public string Text
            {
                get { return text; }
                set { text = value; }
            }
            private RectangleF _rect;

            /// <summary>
            /// Area in client coordinates; OnMouseMove's Point converts implicitly to PointF for
            /// Contains.
            /// </summary>
            public RectangleF Rect
            {
                get { return _rect; }
                set { _rect = value; }
            }

        }
        #endregion
    }
}
