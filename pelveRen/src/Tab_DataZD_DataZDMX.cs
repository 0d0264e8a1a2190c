using DbHeapPer;
using System;
using System.Data;

namespace pelveRen
{
    public class Tab_DataZD_DataZDMX
    {
        public void DataZDMX(string path)
        {
            OleConnection OleData = new OleConnection(path, "DB_PASSWORD_PLACEHOLDER");

            #region DataZDMX
            
            DataTable dt = OleData.GetData("select * from DataZDMX where zdID='0006'");
            
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                OleData.Update("update DataZDMX set pxzt='" + dt.Rows[i]["pxzt"].ToString().PadLeft(2, '0').Replace("'", "''") + "' where mxID='" + dt.Rows[i]["mxID"].ToString().Replace("'", "''") + "'");
            }

            string max;//新建的用于插入的最大编号

            max = OleData.GetStr("select max(mxID) from DataZDMX");
            max = (Convert.ToInt32(max) + 1).ToString().PadLeft(6, '0');//这个新号，是现有最大号+1，前面补0

            OleData.CreateTable("insert into DataZDMX(mxID,zdID,name,xszt,pxzt,mrz,beizhu) values('" + max + "','0006','贷款账户','0','07','0','1')");

            max = (Convert.ToInt32(max) + 1).ToString().PadLeft(6, '0');//这个新号，是现有最大号+1，前面补0

            OleData.CreateTable("insert into DataZDMX(mxID,zdID,name,xszt,pxzt,mrz,beizhu) values('" + max + "','0006','保险账户','0','08','0','0')");

            max = (Convert.ToInt32(max) + 1).ToString().PadLeft(6, '0');//这个新号，是现有最大号+1，前面补0

            OleData.CreateTable("insert into DataZDMX(mxID,zdID,name,xszt,pxzt,mrz,beizhu) values('" + max + "','0006','消费账户','0','09','0','0')");

            max = (Convert.ToInt32(max) + 1).ToString().PadLeft(6, '0');//这个新号，是现有最大号+1，前面补0

            OleData.CreateTable("insert into DataZDMX(mxID,zdID,name,xszt,pxzt,mrz,beizhu) values('" + max + "','0006','储值账户','0','10','0','0')");

            max = (Convert.ToInt32(max) + 1).ToString().PadLeft(6, '0');//这个新号，是现有最大号+1，前面补0

            OleData.CreateTable("insert into DataZDMX(mxID,zdID,name,xszt,pxzt,mrz,beizhu) values('" + max + "','0006','证券账户','0','11','0','0')");

            max = (Convert.ToInt32(max) + 1).ToString().PadLeft(6, '0');//这个新号，是现有最大号+1，前面补0

            OleData.CreateTable("insert into DataZDMX(mxID,zdID,name,xszt,pxzt,mrz,beizhu) values('" + max + "','0006','电子虚似账户','0','12','0','0')");

            max = (Convert.ToInt32(max) + 1).ToString().PadLeft(6, '0');//这个新号，是现有最大号+1，前面补0

            OleData.CreateTable("insert into DataZDMX(mxID,zdID,name,xszt,pxzt,mrz,beizhu) values('" + max + "','0006','VIP账户','0','13','0','0')");

            #endregion        
        }
    }
}
