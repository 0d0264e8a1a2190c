using System.Data;
using System.Text;

namespace dal
{
    /// <summary>
    /// 人脉(rm)的编辑窗体用到的读写：按编号取 linkman/kehu/XinHuoDongJiLu 的一行，新增或修改一行，人脉圈成员。
    /// </summary>
    public class RenMaiBianJi
    {
        public DataTable getlxr(string linkmanID)
        {
            return DalHelper.Dt("select * from linkman where linkmanID=@p0", linkmanID);
        }

        public string savelxr(string linkmanID, string[] cols, object[] vals)
        {
            return Save("linkman", "linkmanID", linkmanID, cols, vals);
        }

        public DataTable getwldw(string kehuID)
        {
            return DalHelper.Dt("select * from kehu where kehuID=@p0", kehuID);
        }

        public string savewldw(string kehuID, string[] cols, object[] vals)
        {
            return Save("kehu", "kehuID", kehuID, cols, vals);
        }

        /// <summary>已有成员的人脉圈：圈主 rmid 与其姓名 lname</summary>
        public DataTable quan()
        {
            return DalHelper.Dt("select distinct RenMaiQuan.rmid,linkman.linkmanName||linkman.ming as lname from RenMaiQuan inner join linkman on RenMaiQuan.rmid=linkman.linkmanID");
        }

        /// <summary>好友所在的人脉圈：id、圈主姓名 lname、关系名 gxname</summary>
        public DataTable chengyuan(string linkmanID)
        {
            return DalHelper.Dt("select RenMaiQuan.id,linkman.linkmanName||linkman.ming as lname,gx.name as gxname from (RenMaiQuan inner join linkman on RenMaiQuan.rmid=linkman.linkmanID)"
                + " left join DataZDMX gx on RenMaiQuan.gx=gx.mxID where RenMaiQuan.linkmanID=@p0", linkmanID);
        }

        public void insertrmq(string rmid, string linkmanID, string gx)
        {
            Save("RenMaiQuan", "id", "", new string[] { "rmid", "linkmanID", "gx" }, new object[] { rmid, linkmanID, gx });
        }

        public void updategx(string id, string gx)
        {
            DalHelper.Exec("update RenMaiQuan set gx=@p0 where id=@p1", gx, id);
        }

        public void deletermq(string id)
        {
            DalHelper.Exec("delete from RenMaiQuan where id=@p0", id);
        }

        public DataTable getXHDJL(string XHDJLID)
        {
            return DalHelper.Dt("select XinHuoDongJiLu.*,linkman.linkmanName||linkman.ming as linkmanNM from XinHuoDongJiLu left join linkman on XinHuoDongJiLu.linkmanID=linkman.linkmanID"
                + " where XHDJLID=@p0", XHDJLID);
        }

        public string SaveXHDJL(string XHDJLID, string[] cols, object[] vals)
        {
            return Save("XinHuoDongJiLu", "XHDJLID", XHDJLID, cols, vals);
        }

        /// <summary>新增/修改一行(列名由调用方给出，值走参数)：id 为空时插入一行(新编号为8位数字)，否则按 key 更新这一行；返回编号。</summary>
        private static string Save(string table, string key, string id, string[] cols, object[] vals)
        {
            StringBuilder sb = new StringBuilder();
            object[] ps = new object[vals.Length + 1];
            vals.CopyTo(ps, 0);
            if (id == "")
            {
                id = DalHelper.NextId(table, key, "", 8, "");
                sb.Append("insert into " + table + "(" + string.Join(",", cols) + "," + key + ") values(");
                for (int i = 0; i < cols.Length; i++)
                    sb.Append("@p" + i + ",");
                sb.Append("@p" + cols.Length + ")");
            }
            else
            {
                sb.Append("update " + table + " set ");
                for (int i = 0; i < cols.Length; i++)
                    sb.Append((i > 0 ? "," : "") + cols[i] + "=@p" + i);
                sb.Append(" where " + key + "=@p" + cols.Length);
            }
            ps[vals.Length] = id;
            DalHelper.Exec(sb.ToString(), ps);
            return id;
        }
    }
}
