/*
 * Declares the shared enumerations and the CSV read/write interface; none of them holds logic,
 * only named values and a contract that other code implements or switches on.
 */
using System.Data;
using Microsoft.Win32;


namespace norneto
{
    /// <summary>
    /// 项目集扩展属性所属数据类型
    /// </summary>
    public enum CType
    {
        YHM, VIP, YEAR, DAY, XF
    }
    /// <summary>
    /// 界面上按钮的类型
    /// </summary>
    public enum ClikeType
    {
        Add, Update, Delete, Copy, Chuli, chakan, Daochu, Print, jians1, jians2, DaoRu, DiaryType, History, LeiBie, WHK, TRHK, AssetsADD, XMWH, ZZWH, STQH, Edit_Shows, Close_Form, Search, Select
    }
    /// <summary>
    /// 数据传输标记数据类
    /// </summary>
    public enum DRType
    {
        目标, 日程任务, 账户, 收支, 转账, 存款, 取款, 债权债务, 家庭预算, 联系人, 往来单位, 知识管理, 密码箱, 资产, 数据字典, 项目管理
    }
    /// <summary>
    /// The contract pairs a file path in CSVFile with Write, which takes a DataTable and reports
    /// success as a bool, and Read, which returns a DataTable.
    /// </summary>
    public interface ICSVWriterReader
    {
        string CSVFile { get; set; }
        bool Write(DataTable dt);
        DataTable Read();
    }
    public enum xsjczj
    {
        教程说明, 新版特性简介, 数据升级说明, 学习新版主界面, 学习新版目标管理, 学习使用视图检索工具, 学习使用我的账户, 学习新版收支记账, 学习新版理财规划, 学习新版密码箱, 学习新版日程任务, 学习新版人脉管理, 学习编写日记, 学习编写微记
    }
}
