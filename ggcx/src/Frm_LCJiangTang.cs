/*
 * Loads entries from JMlcjiangtang.xml in the startup folder into an in-memory DataTable when the
 * form loads, shows them in the grid, and lets the user filter them by date range and by substring
 * of summary or address. The table built on load is the only data source: every search selects
 * from it, so the search button depends on Load having run first. Double-clicking a row passes
 * that row's address to KaiJiQD.DefaultIE.
 */
using norneto;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ggcx
{
    public partial class Frm_LCJiangTang : FormFather
    {
        /// <summary>
        /// Full, unfiltered set of entries; searches read from it and never change it.
        /// </summary>
        DataTable xinwendt;

        public Frm_LCJiangTang()
        {
            InitializeComponent();
        }

        #region 数据加载
        /// <summary>
        /// Column names match the grid column names so FillDGV can copy by name; if the file is
        /// missing the table stays empty but keeps its columns, so later Select calls still work.
        /// </summary>
        private void xinwenDataTable()
        {
            xinwendt = new DataTable();

            xinwendt.Columns.Add("zhaiyao", typeof(string));
            xinwendt.Columns.Add("wangzhi", typeof(string));
            xinwendt.Columns.Add("riqi", typeof(string));


            string path = Application.StartupPath + "\\JMlcjiangtang.xml";
            if (File.Exists(path))
            {
                var list = Readxinwen(path);
                for (int i = 0; i < list.Count; i++)
                {
                    var row = xinwendt.NewRow();
                    row["zhaiyao"] = list[i].Title;
                    row["wangzhi"] = list[i].Url;
                    row["riqi"] = list[i].Date;
                    xinwendt.Rows.Add(row);
                }

            }
        }
        #endregion

        #region 读取新闻
        /// <summary>
        /// Any failure, such as malformed XML, a missing attribute or an unparsable date, is
        /// swallowed and the entries read before it are returned.
        /// </summary>
        public static List<xinwen_model> Readxinwen(string _path)
        {
            List<xinwen_model> list = new List<xinwen_model>();
            try
            {
                XmlDocument xd = new XmlDocument();
                // With no resolver, external resources referenced by the document are not fetched
                // during Load.
                xd.XmlResolver = null;
                xd.Load(_path);

                foreach (XmlNode node in xd.SelectNodes("JMlcjiangtang/jiangtang"))
                {
                    xinwen_model model = new xinwen_model();
                    model.Title = node.Attributes["title"].Value;
                    model.Url = node.Attributes["Url"].Value;
                    // Dates are rewritten to a fixed sortable form so the string comparisons in
                    // the search filter follow time order, e.g. "2019/3/5 8:00" becomes
                    // "2019-03-05 08:00:00".
                    model.Date = Convert.ToDateTime(node.Attributes["Date"].Value).ToString("yyyy-MM-dd HH:mm:ss");
                    list.Add(model);
                }
            }
            catch
            {

            }
            return list;
        }
        #endregion
        #region 填充数据
        /// <summary>
        /// Adds N blank rows, then fills them by index; user row adding is off, so indices 0..N-1
        /// are exactly those rows.
        /// </summary>
        void FillDGV(DataRow[] dr)
        {
            jm_dgv_lcjiangtang.Rows.Clear();
            if (dr.Length != 0)
            {
                jm_dgv_lcjiangtang.Rows.Add(dr.Length);
                for (int i = 0; i < dr.Length; i++)
                {
                    jm_dgv_lcjiangtang.Rows[i].Cells["zhaiyao"].Value = dr[i]["zhaiyao"].ToString();
                    jm_dgv_lcjiangtang.Rows[i].Cells["wangzhi"].Value = dr[i]["wangzhi"].ToString();
                    jm_dgv_lcjiangtang.Rows[i].Cells["riqi"].Value = dr[i]["riqi"].ToString();
                }
            }
        }
        void FillDGV(DataTable dt)
        {
            jm_dgv_lcjiangtang.Rows.Clear();
            if (dt.Rows.Count != 0)
            {
                jm_dgv_lcjiangtang.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    jm_dgv_lcjiangtang.Rows[i].Cells["zhaiyao"].Value = dt.Rows[i]["zhaiyao"].ToString();
                    jm_dgv_lcjiangtang.Rows[i].Cells["wangzhi"].Value = dt.Rows[i]["wangzhi"].ToString();
                    jm_dgv_lcjiangtang.Rows[i].Cells["riqi"].Value = dt.Rows[i]["riqi"].ToString();
                }
            }
        }
        #endregion

        #region 窗体加载
        private void Frm_LCJiangTang_Load(object sender, EventArgs e)
        {
            xinwenDataTable();
            FillDGV(xinwendt);
        }
        #endregion
        #region 查询
        /// <summary>
        /// Brackets the LIKE wildcards so DataTable filters match them literally and doubles quotes
        /// to keep the literal closed, e.g. "50%'s" becomes "50[%]''s".
        /// </summary>
        private static string EscapeLike(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        private void jm_btn_cz_Click(object sender, EventArgs e)
        {
            string value;
            DataRow[] dr;
            // Only the calendar dates are compared; time of day is dropped.
            if (Convert.ToDateTime(jm_dtTmPk_start.Value.ToShortDateString()) > Convert.ToDateTime(jm_dtTmPk_stop.Value.ToShortDateString()))
            {
                MessageBox.Show("开始日期不能大于结束日期!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // riqi is a string, so this is string comparison; the exclusive next-day bound keeps
            // the whole stop day, e.g. stop 2020-01-31 gives riqi<'2020-02-01', which "2020-01-31
            // 23:59:59" passes.
            value = "riqi>='" + jm_dtTmPk_start.Value.ToString("yyyy-MM-dd") + "' and riqi<'" + jm_dtTmPk_stop.Value.AddDays(1).ToString("yyyy-MM-dd") + "'";
            if (!string.IsNullOrEmpty(jm_txt_zhaiyao.Text.Trim()))
            {
                value += " and zhaiyao like'%" + EscapeLike(jm_txt_zhaiyao.Text.Trim()) + "%'";
            }
            if (!string.IsNullOrEmpty(jm_txt_wangzhi.Text.Trim()))
            {
                value += " and wangzhi like'%" + EscapeLike(jm_txt_wangzhi.Text.Trim()) + "%'";
            }
            // Search results are newest first, while the load shows file order.
            dr = xinwendt.Select(value, "riqi desc");
            FillDGV(dr);
        }
        #endregion

        #region  双击打开新闻
        private void jm_dgv_lcjiangtang_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (jm_dgv_lcjiangtang.SelectedRows.Count == 0)
            {
                return;
            }
            // A header double-click has row index -1 and opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            KaiJiQD.DefaultIE(jm_dgv_lcjiangtang.SelectedRows[0].Cells["wangzhi"].Value.ToString());
        }
        #endregion
    }
}
