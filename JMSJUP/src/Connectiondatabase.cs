/*
 * Builds an OLE DB connection to the JMST.JM database file in the executable's folder and returns
 * it unopened, so callers must open it themselves. GetCloseCon closes whatever connection the last
 * GetOpenCon call stored in con.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JMSJUP
{
    public class Connectiondatabase
    {
        public OleDbConnection con = null;      //连接变量
        
        /// <summary>
        /// 创建数据库连接
        /// 如果创建失败则提示错误信息
        /// </summary>
        /// <returns>返回连接变量</returns>
                   
        public OleDbConnection GetOpenCon()
        {            
            try
            {
				String path = Application.StartupPath + "\\";

				path += "JMST.JM";

                // The constructor only reads the connection string and does not open the file, so
                // a missing or locked file shows up later, when the caller opens the connection or
                // fills from it.
                con = new OleDbConnection(
                       "Provider=Microsoft.Jet.OLEDB.4.0;" +
                       "Data Source=" + path + ";" +
                       "User ID=admin;Password=;Jet OLEDB:Database Password=<database-password>");

              
            }
            catch (Exception ex)
            {
                // On failure the caller gets null once the message box is dismissed.
                con = null;
                MessageBox.Show(   ex.Message);
            }
            return con;
        }

         //<summary>
         //如果连接存在则关闭数据库连接
         //</summary>
        public void GetCloseCon()
        {
            // Does nothing if GetOpenCon was never called or failed.
            if (con != null)
            {
                con.Close();
            }
        }
    }
}
