using System.Data;
using System.Text;
using System.Windows.Forms;

namespace dal
{
    /// <summary>
    /// 分组表 fenzu(fenID 2/4/6位分级编码，01=好友、02=往来单位；fenName；moren '1'=内置不可改删)。
    /// </summary>
    public class CategoryDAL
    {
        public DataTable selectdtfz(string where)
        {
            return DalHelper.Dt("select * from fenzu " + where);
        }

        public string selectfz(string col, string where)
        {
            return DalHelper.Str("select " + col + " from fenzu " + where);
        }

        public void insertfz(string fenID, string fenName)
        {
            DalHelper.Exec("insert into fenzu(fenID,fenName,moren) values(@p0,@p1,'0')", fenID, fenName);
        }

        public void updatefz(string fenID, string fenName)
        {
            DalHelper.Exec("update fenzu set fenName=@p0 where fenID=@p1", fenName, fenID);
        }

        public void deletefz(string where)
        {
            DalHelper.Exec("delete from fenzu " + where);
        }
    }

    /// <summary>
    /// 好友表 linkman；shanchu='0' 为在用，其余在回收站。
    /// </summary>
    public class linkmanDAL
    {
        private const string View = "VIEW_lxr linkman ";

        /// <summary>在用的好友(带分组名与字典名)，and：附加条件</summary>
        public DataTable selectdtlxr(string and)
        {
            return DalHelper.Dt("select * from " + View + "where shanchu='0' " + and);
        }

        public string selectlxr(string col, string and)
        {
            return DalHelper.Str("select " + col + " from linkman where shanchu='0' " + and);
        }

        /// <summary>含回收站的全部好友</summary>
        public string GetName(string col, string tiaojian)
        {
            return DalHelper.Str("select " + col + " from linkman where " + tiaojian);
        }

        public DataTable dtcombox(string sql)
        {
            return DalHelper.Dt(sql);
        }
    }

    /// <summary>
    /// 往来单位表 kehu；shanchu='0' 为在用，其余在回收站。
    /// </summary>
    public class kehuDAL
    {
        private const string View = "VIEW_wldw kehu ";

        public DataTable selectdtwldw(string and)
        {
            return DalHelper.Dt("select * from " + View + "where shanchu='0' " + and);
        }

        public string selectwldw(string col, string and)
        {
            return DalHelper.Str("select " + col + " from kehu where shanchu='0' " + and);
        }

        /// <summary>含回收站的全部往来单位</summary>
        public string GetName(string col, string tiaojian)
        {
            return DalHelper.Str("select " + col + " from kehu where " + tiaojian);
        }
    }

    /// <summary>任务/日程表 task(linkman=好友编号，kehuName=往来单位编号)。</summary>
    public class taskDAL
    {
        private const string View = "VIEW_rwzd task ";

        public DataTable selecttk(string and)
        {
            return DalHelper.Dt("select * from " + View + "where 1=1 " + and);
        }

        public string selecttask(string col, string and)
        {
            return DalHelper.Str("select " + col + " from task where 1=1 " + and);
        }

        public DataTable selecttkdt(string col, string and)
        {
            return DalHelper.Dt("select " + col + " from task where 1=1 " + and);
        }

        public void DeleteTask(string sql)
        {
            DalHelper.Exec(sql);
        }

        /// <summary>日程任务列表(rc.UCTask)：and 中可用 type、savestartup 与管理周期 DataZDMX_2.name(同视图 View_Task)。</summary>
        public DataTable selectrc(string and)
        {
            return DalHelper.Dt("select task.*,iif(task.type='0','日程','任务') as typename,iif(task.savestartup='1','是','否') as wc,DataZDMX_2.name as zqname"
                + " from task left join DataZDMX as DataZDMX_2 on task.administercycle=DataZDMX_2.mxID where task.shanchu='0' " + and + " order by task.taskID desc");
        }

        /// <summary>新增邮件任务：type '0' 日程/'1' 任务，zq 管理周期名称；编号为日期加4位序号。</summary>
        public void InsertMail(string type, string zq, string fang, string shou, string zhuti, string neirong, string fujiang)
        {
            string riqi = System.DateTime.Now.ToString("yyyyMMdd");
            DalHelper.Exec("insert into task(taskID,taskName,foundriqi,type,savestartup,shanchu,administercycle,fangEMail,shouEMail,zhuti,neirong,fujiang)"
                + " values(@p0,@p1,@p2,@p3,'0','0',(select DataZDMX.mxID from DataZDMX inner join DataZD on DataZDMX.zdID=DataZD.zdID where DataZD.zdname='管理周期' and DataZDMX.name=@p4),@p5,@p6,@p7,@p8,@p9)",
                DalHelper.NextId("task", "taskID", riqi, 12, ""), zhuti, System.DateTime.Now.ToString("yyyy-MM-dd"), type, zq, fang, shou, zhuti, neirong, fujiang);
        }

        public void UpdateMail(string taskID, string fang, string shou, string zhuti, string neirong, string fujiang)
        {
            DalHelper.Exec("update task set fangEMail=@p0,shouEMail=@p1,zhuti=@p2,neirong=@p3,fujiang=@p4 where taskID=@p5", fang, shou, zhuti, neirong, fujiang, taskID);
        }

        /// <summary>完成与未完成互换</summary>
        public void Wancheng(string taskID)
        {
            DalHelper.Exec("update task set savestartup=iif(savestartup='1','0','1') where taskID=@p0", taskID);
        }
    }

    /// <summary>目标表 Target(sxrm=相关好友，mbdw=相关往来单位，mblx=目标分类，fzr=负责人)。</summary>
    public class TargetDAL
    {
        public DataTable selecttg(string where)
        {
            return DalHelper.Dt("select * from VIEW_mbzd Target " + where);
        }
    }

    /// <summary>收支表 income(带收支类别名、账户名与业务类型名)。</summary>
    public class income
    {
        public DataTable IncomeFill(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from VIEW_szmx income " + where);
        }
    }

    /// <summary>人脉圈表 RenMaiQuan(id, rmid 圈主好友, linkmanID 成员好友, gx 关系)。</summary>
    public class RenMaiQuan
    {
        public string selectrmq(string col, string where)
        {
            return DalHelper.Str("select " + col + " from RenMaiQuan " + where);
        }

        public DataTable selectrmq(string where)
        {
            return DalHelper.Dt("select * from VIEW_rmq RenMaiQuan " + where);
        }

        public DataTable selectrmqdt(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from RenMaiQuan " + where);
        }
    }

    /// <summary>新活动记录表 XinHuoDongJiLu(HDXZ 活动性质, HDZT 活动状态)。</summary>
    public class XinHuoDongJiLu
    {
        public DataTable FillXHDJL(string cols, string where)
        {
            return DalHelper.Dt("select " + cols + " from VIEW_xhdjl XinHuoDongJiLu " + where);
        }

        public string GetXHDJL(string col, string where)
        {
            return DalHelper.Str("select " + col + " from XinHuoDongJiLu " + where);
        }

        public int XHDJLDel(string sql)
        {
            return DalHelper.Exec(sql);
        }
    }

    /// <summary>按给定的查询语句取数据。</summary>
    public class TQSelect
    {
        public DataTable WLDW(string sql)
        {
            return DalHelper.Dt(sql);
        }
    }

    /// <summary>表格选中行的编号(第一列)，拼成 'a','b'。</summary>
    public class SelectDGV
    {
        public string selectdgv(DataGridView dgv)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow row in dgv.SelectedRows)
            {
                sb.Append("'" + (row.Cells[0].Value ?? "").ToString().Replace("'", "''") + "',");
            }
            return sb.ToString().TrimEnd(',');
        }
    }
}
