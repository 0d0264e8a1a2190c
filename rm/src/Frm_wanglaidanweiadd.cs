using System.Collections.Generic;
using dal;

namespace rm
{
    /// <summary>
    /// 增加/修改/查看往来单位(id 为空时新增，view 为 true 时只读)；保存时按名称填助记码 kehuNameZJM，saveid 为单位编号。
    /// </summary>
    public class Frm_wanglaidanweiadd : Frm_BianJi
    {
        public Frm_wanglaidanweiadd(string id, bool view)
            : base(view ? "查看往来单位" : (id == "" ? "增加往来单位" : "修改往来单位"), id, view,
                new string[] { "单位名称", "分组", "联系人", "电话", "手机", "传真", "地址", "邮编", "QQ", "MSN", "网址", "邮箱", "关系", "重要度", "行业", "来源", "成熟度", "国家", "省份", "年收入", "最近联系日期", "备注" },
                new string[] { "kehuName", "kehutype", "linkman", "workphone1", "shouji1", "fax1", "kehuaddress", "postalcode", "QQ", "MSN", "danweiWeb", "dwyxone", "guanxi", "zhongyaoxing", "hangye", "laiyuan", "chengshoudu", "guojia", "shengfen", "nianshouru", "zjlxrq", "beizu" },
                new string[] { "T", "F02", "T", "T", "T", "T", "T", "T", "T", "T", "T", "T", "L亲密|很好|好|一般|差", "Z往来单位重要度", "Z行业", "Z往来单位来源", "Z成熟度", "S", "P", "T", "D", "T" })
        {
            if (id != "")
                Fill(new RenMaiBianJi().getwldw(id));
        }

        protected override string Save(List<string> names, List<object> vals)
        {
            names.Add("kehuNameZJM");
            vals.Add(ZJM.Get(Value(0)));
            return new RenMaiBianJi().savewldw(id, names.ToArray(), vals.ToArray());
        }
    }
}
