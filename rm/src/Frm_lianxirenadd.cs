using System.Collections.Generic;
using dal;

namespace rm
{
    /// <summary>
    /// 增加/修改/查看好友(id 为空时新增，view 为 true 时只读)；保存时按姓名填助记码 linkmanNameZJM，saveid 为好友编号。
    /// </summary>
    public class Frm_lianxirenadd : Frm_BianJi
    {
        public Frm_lianxirenadd(string id, bool view)
            : base(view ? "查看好友" : (id == "" ? "增加好友" : "修改好友"), id, view,
                new string[] { "姓", "名", "昵称", "性别", "年龄", "生日", "分组", "友好度", "重要度", "单位", "手机", "办公电话", "住宅电话", "邮箱", "邮箱2", "QQ", "MSN", "地址", "最近联系日期", "备注" },
                new string[] { "linkmanName", "ming", "nicheng", "Sex", "Age", "birthday", "xiangxifenzu", "guanxi", "zhongyaoxing", "unitsOne", "shoujiOne", "workph1", "homephone", "EmailOne", "EmailTwo", "QQOne", "MSNOne", "address", "riqi", "beizhu" },
                new string[] { "T", "T", "T", "L男|女", "T", "D", "F01", "Z好友友好度", "Z好友重要度", "T", "T", "T", "T", "T", "T", "T", "T", "T", "D", "T" })
        {
            if (id != "")
                Fill(new RenMaiBianJi().getlxr(id));
        }

        protected override string Save(List<string> names, List<object> vals)
        {
            names.Add("linkmanNameZJM");
            vals.Add(ZJM.Get(Value(0) + Value(1)));
            return new RenMaiBianJi().savelxr(id, names.ToArray(), vals.ToArray());
        }
    }
}
