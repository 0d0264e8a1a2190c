namespace rm
{
    /// <summary>
    /// 往来单位表格的右键菜单：按所选项检索(jm_btn_select)；hangye/guojia/shengfen/laiyuan/chengshoudu 按名称检索。
    /// </summary>
    public class RightKey_wanglaidanwei : RightKey_lianxiren
    {
        public RightKey_wanglaidanwei()
            : base(new string[] { "单位名称", "联系人", "电话", "传真", "地址", "行业", "国家", "省份", "来源", "成熟度" },
                new string[] { "kehuName", "linkman", "workphone1,workphone2,shouji1,shouji2", "fax1,fax2", "kehuaddress", "hangye", "guojia", "shengfen", "laiyuan", "chengshoudu" },
                new string[0], new string[0])
        {
        }
    }
}
