using System;

namespace norneto
{
    /// <summary>
    /// 各界面之间传递事件所用的委托
    /// </summary>
    public class DelegatePDA
    {
        public delegate void JumpEventHandle(string text);
        public delegate void JumEventHandle(string typeQ, string text);
        public delegate void EventHandelMB(object sender, EventArgs e, string name);
        public delegate void EventHandelNew();
        public delegate void EventHandelJM(EventArgsJM e);
    }

    /// <summary>
    /// 自定义查询的条件：任务编号、查询值、分钟数
    /// </summary>
    public class EventArgsJM : EventArgs
    {
        public string Jtaskid { get; set; }
        public string Queryvale { get; set; }
        public int Jminute { get; set; }
    }
}
