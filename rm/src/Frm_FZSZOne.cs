using System.Collections.Generic;
using dal;

namespace rm
{
    /// <summary>
    /// 新增(mode "ADD"，编号 code 已由调用方算好)或修改("Update")一个分组的名称。
    /// </summary>
    public class Frm_FZSZOne : Frm_BianJi
    {
        private string mode;

        public Frm_FZSZOne(string mode, string code, string name)
            : base(mode == "ADD" ? "新增分组" : "修改分组", code, false,
                new string[] { "分组编号", "分组名称" }, new string[] { "fenID", "fenName" }, new string[] { "R", "T" })
        {
            this.mode = mode;
            SetValue(0, code);
            SetValue(1, name);
        }

        protected override string Save(List<string> names, List<object> vals)
        {
            CategoryDAL fz = new CategoryDAL();
            if (mode == "ADD")
                fz.insertfz(id, Value(1));
            else
                fz.updatefz(id, Value(1));
            return id;
        }
    }
}
