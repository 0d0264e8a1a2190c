namespace JMControls
{
    /// <summary>How a popup menu form places itself (read by the menu forms that take Stype/MType).</summary>
    public enum ShowType
    {
        Manual, Click, RightClickMenu, Rightkey, PopUp, AtNowPoint, GuDing, SlidingUp,
        TopLeft, TopRight, Down_right, fenzu, JMShowType, JMMenuShowType
    }

    /// <summary>Input kind of a JMTextBox: free text, a number (Ti, ZMedian decimals) or a date (ZFormat).</summary>
    public enum JMDataType
    {
        Text, Ti, Date
    }

    /// <summary>Which panel of a JMSplitContainer the splitter's button folds away.</summary>
    public enum CollapsePanel
    {
        None, Panel1, Panel2
    }
}
