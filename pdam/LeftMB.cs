namespace pdam
{
    /// <summary>
    /// 目标管理的左侧分类：目标分类(数据字典)、目标状态。每项的 Name 是它的筛选条件
    /// (DataZDMX.Name='工作'、zhuangtai='1')，单击时以 MBClick 发出。
    /// </summary>
    public class LeftMB : LeftPanel
    {
        public LeftMB()
        {
            FenleiZD("目标分类", "目标分类", "DataZDMX.Name");
            Fenlei("目标状态", new string[] { "zhuangtai='0'", "进行中", "zhuangtai='1'", "已完成" });
        }
    }
}
