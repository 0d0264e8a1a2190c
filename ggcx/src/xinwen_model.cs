namespace ggcx
{
    /// <summary>
    /// 理财讲堂: one lecture entry of JMlcjiangtang.xml.
    /// </summary>
    public class xinwen_model
    {
        public string Title { get; set; }
        public string Url { get; set; }
        public string Date { get; set; }
    }
}
