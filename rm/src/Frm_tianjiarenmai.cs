using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using dal;

namespace rm
{
    /// <summary>
    /// 把好友(id, name)加入一个人脉圈：可选的圈为刚创建还没有成员的圈(networkCircleTable: rmid, rmqname)和已有成员的圈。
    /// </summary>
    public class Frm_tianjiarenmai : Frm_BianJi
    {
        public Frm_tianjiarenmai(DataTable networkCircleTable, string id, string name)
            : base("添加成员", id, false,
                new string[] { "好友", "人脉圈", "关系" }, new string[] { "linkmanID", "rmid", "gx" }, new string[] { "R", "X", "Z人脉圏关系" })
        {
            SetValue(0, name);
            ComboBox cb = (ComboBox)inputs[1];
            Add(cb, networkCircleTable, "rmid", "rmqname");
            Add(cb, new RenMaiBianJi().quan(), "rmid", "lname");
        }

        protected override string Save(List<string> names, List<object> vals)
        {
            new RenMaiBianJi().insertrmq(Value(1), id, Value(2));
            return id;
        }
    }
}
