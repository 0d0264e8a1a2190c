using System.Collections.Generic;
using System.Data;
using dal;

namespace rm
{
    /// <summary>
    /// 新活动记录：mode "ADD" 为好友(name, linkmanID)新增一条，"Update" 修改编号为 id 的记录。
    /// </summary>
    public class Frm_XinHuoDongJiLu : Frm_BianJi
    {
        private string linkmanID;

        public Frm_XinHuoDongJiLu(string name, string linkmanID, string mode, string id)
            : base(mode == "ADD" ? "新活动记录" : "修改活动记录", mode == "ADD" ? "" : id, false,
                new string[] { "主题", "活动对象", "活动性质", "活动状态", "负责人", "开始日期" },
                new string[] { "BiaoTi", "linkmanNM", "HDXZ", "HDZT", "HDFZR", "StartDate" },
                new string[] { "T", "R", "Z活动性质", "Z活动状态", "T", "D!" })
        {
            this.linkmanID = linkmanID;
            SetValue(1, name);
            if (mode != "ADD")
            {
                DataTable dt = new RenMaiBianJi().getXHDJL(id);
                Fill(dt);
                if (dt.Rows.Count > 0)
                    this.linkmanID = dt.Rows[0]["linkmanID"].ToString();
            }
        }

        protected override string Save(List<string> names, List<object> vals)
        {
            names.Add("linkmanID");
            vals.Add(linkmanID);
            return new RenMaiBianJi().SaveXHDJL(id, names.ToArray(), vals.ToArray());
        }
    }
}
