namespace pdam
{
    /// <summary>
    /// 日程任务的左侧分类：类型、完成情况、管理周期(数据字典)。每项的 Name 是它的筛选条件
    /// (type='0'、savestartup='1'、DataZDMX_2.name='每天')，单击时以 MBClick 发出。
    /// </summary>
    public class LeftRC : LeftPanel
    {
        public LeftRC()
        {
            Fenlei("类型", new string[] { "type='0'", "日程", "type='1'", "任务" });
            Fenlei("完成情况", new string[] { "savestartup='0'", "未完成", "savestartup='1'", "已完成" });
            FenleiZD("管理周期", "管理周期", "DataZDMX_2.name");
        }
    }
}
