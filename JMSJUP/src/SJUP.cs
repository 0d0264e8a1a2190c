/*
 * A borderless form that runs two one-off updates against the dictionary tables when it loads,
 * then closes itself. UpdateChaXunTJ sets xszt to '1' on each detail row of the 联系人检索 dictionary
 * whose name appears in str. UpdateXiangXian renames and re-numbers the 四象限 entries. Each method
 * gets its own connection, reads the matching detail rows into a DataTable, and then issues one
 * parameterized update per matched row.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JMSJUP
{
    public partial class SJUP : Form
    {
		private string[] str = {"姓名", "邮箱", "QQ", "MSN", "住宅电话", "办公电话", "手机"};
		/// <summary>
		/// These arrays are parallel by index. A name in SXX[j] is renamed to XX[j] and gets sort
		/// code SXXPX[j]. A name in QiTaXX[j] keeps its name and gets QiTaXXID[j].
		/// </summary>
		private string[] SXX = {"重要", "紧急"};
		private string[] XX = {"重要但不紧急", "不重要但紧急"};
		private string[] SXXPX = {"02", "03"};
		private string[] QiTaXX = {"重要且紧急", "不重要不紧急"};
		private string[] QiTaXXID = {"01", "04"};
        public SJUP()
        {
            InitializeComponent();
        }

		private void UpdateChaXunTJ()
		{
			Connectiondatabase connectiondatabase = new Connectiondatabase();
            OleDbConnection con = connectiondatabase.GetOpenCon();
            OleDbCommand cdbcmd = new OleDbCommand("select DataZDMX.* from DataZDMX inner join DataZD on DataZDMX.zdID=DataZD.zdID where DataZD.zdname='联系人检索'", con);

			DataTable dt = new DataTable();
            OleDbDataAdapter sda = new OleDbDataAdapter();
            sda.SelectCommand = cdbcmd;
            // Fill opens and closes a closed connection by itself, so the explicit Open that
            // follows is only for the updates.
            sda.Fill(dt);
			con.Open();

			for(int i = 0; i < dt.Rows.Count; i ++)
			{
				for(int j = 0; j < str.Length; j ++)
				{
					if(dt.Rows[i]["name"].ToString() == str[j])
					{
						cdbcmd = new OleDbCommand("update DataZDMX set xszt='1' where mxID = ?", con);
						// OLE DB binds ? placeholders by position, so only the order of the
						// parameters matters, not their names.
						cdbcmd.Parameters.AddWithValue("@mxID", dt.Rows[i]["mxID"].ToString());
						cdbcmd.ExecuteNonQuery();
						break;
					}
				}
			}

			con.Close();
		}

		private void UpdateXiangXian()
		{
			Connectiondatabase connectiondatabase = new Connectiondatabase();
            OleDbConnection con = connectiondatabase.GetOpenCon();
            OleDbCommand cdbcmd = new OleDbCommand("select DataZDMX.* from DataZDMX inner join DataZD on DataZDMX.zdID=DataZD.zdID where DataZD.zdname='四象限'", con);

			DataTable dt = new DataTable();
            OleDbDataAdapter sda = new OleDbDataAdapter();
            sda.SelectCommand = cdbcmd;
            sda.Fill(dt);
			con.Open();

			for(int i = 0; i < dt.Rows.Count; i ++)
			{
				for(int j = 0; j < SXX.Length; j ++)
				{
					// For example, a row named 紧急 (j=1) becomes 不重要但紧急 with pxzt '03', and a row
					// named 不重要不紧急 also matches at j=1 and gets '04'.
					if(dt.Rows[i]["name"].ToString() == SXX[j])
					{
						cdbcmd = new OleDbCommand("update DataZDMX set name='" + XX[j] + "',pxzt='" + SXXPX[j] + "' where mxID = ?", con);
						cdbcmd.Parameters.AddWithValue("@mxID", dt.Rows[i]["mxID"].ToString());
						cdbcmd.ExecuteNonQuery();
						break;
					}
					else if(dt.Rows[i]["name"].ToString() == QiTaXX[j])
					{
						cdbcmd = new OleDbCommand("update DataZDMX set pxzt='" + QiTaXXID[j] + "' where mxID = ?", con);
						cdbcmd.Parameters.AddWithValue("@mxID", dt.Rows[i]["mxID"].ToString());
						cdbcmd.ExecuteNonQuery();
						break;
					}
				}
			}

			con.Close();
		}

		private void SJUP_Load(object sender, EventArgs e)
		{
			UpdateChaXunTJ();
			UpdateXiangXian();
			// The form closes as soon as both updates finish.
			this.Close();
		}
    }
}
