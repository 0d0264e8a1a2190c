using DbHeapPer;
namespace pelveRen
{
    public class Tab_View
    {
        public void View(string path)
        {
            OleConnection OleData = new OleConnection(path, "DB_PASSWORD_PLACEHOLDER");

            #region View_AllUsedXMID
            string sql = "create proc View_AllUsedXMID as SELECT xmid FROM Target UNION select xmid from task";
            OleData.CreateTable(sql);
            #endregion
            OleData.Delete("drop view View_Task");
            #region View_Task
            sql = "create proc View_Task as SELECT task.savestartup, DataZDMX_3.name, task.taskID, task.taskName, task.taskText, task.foundriqi, kehu.kehuName, (linkman.linkmanName+linkman.ming) AS linkming, DataZDMX.name, DataZDMX_1.name, DataZDMX_2.name, task.administertime, IIf(task.awoke='1','是','否') AS awoke, task.startriqi, task.endriqi, Target.biaoti, IIf(task.qtrw='1','是','否') AS qtrw, task.yujitime, task.shijitime, IIf(Sum(income.incomemoney) Is Null,0,Sum(income.incomemoney)) AS inmoney, IIf(Sum(income.expensemoney) Is Null,0,Sum(income.expensemoney)) AS exmoney, IIf(task.type='0','日程','任务') AS type, task.beizhuthr, task.sxmb, task.shanchu, task.xhtx, task.mgzqz, task.Monday, task.Tuesday, task.Wednesday, task.Thursday, task.Friday, task.Saturday, task.Sunday, task.tasktype, task.January, task.February, task.March, task.April, task.May, task.June, task.July, task.August, task.September, task.October, task.November, task.December, task.myddjg, task.mydxqj, task.dzxcz, task.fangEMail, task.shouEMail, task.zhuti, task.neirong, task.fujiang, task.kongzhi,task.xmid,task.beizhutwo FROM (((((((task LEFT JOIN Target ON task.TargetID=Target.TargetID) LEFT JOIN kehu ON task.kehuName=kehu.kehuID) LEFT JOIN linkman ON task.linkman=linkman.linkmanID) LEFT JOIN DataZDMX ON task.celuetype=DataZDMX.mxID) INNER JOIN DataZDMX AS DataZDMX_1 ON task.affairaction=DataZDMX_1.mxID) LEFT JOIN DataZDMX AS DataZDMX_2 ON task.administercycle=DataZDMX_2.mxID) LEFT JOIN DataZDMX AS DataZDMX_3 ON task.biaoji=DataZDMX_3.mxID) LEFT JOIN income ON task.taskID=income.taskID GROUP BY task.savestartup, DataZDMX_3.name, task.taskID, task.taskName, task.taskText, task.foundriqi, kehu.kehuName, (linkman.linkmanName+linkman.ming), DataZDMX.name, DataZDMX_1.name, DataZDMX_2.name, task.administertime, task.startriqi, task.endriqi, Target.biaoti, task.yujitime, task.shijitime, task.beizhuthr, task.sxmb, task.shanchu, task.xhtx, task.mgzqz, task.Monday, task.Tuesday, task.Wednesday, task.Thursday, task.Friday, task.Saturday, task.Sunday, task.tasktype, task.January, task.February, task.March, task.April, task.May, task.June, task.July, task.August, task.September, task.October, task.November, task.December, task.myddjg, task.mydxqj, task.dzxcz, task.fangEMail, task.shouEMail, task.zhuti, task.neirong, task.fujiang, task.awoke, task.qtrw, task.type, task.kongzhi,task.xmid,task.beizhutwo ORDER BY task.foundriqi DESC";
            OleData.Update(sql);
            #endregion
            OleData.Delete("drop view VIEW_IncomeLHCX");
            #region VIEW_IncomeLHCX

            sql = "create proc VIEW_IncomeLHCX as SELECT income.*, shouzhitype.TypeName, account.accountname, DataZDMX.name, kehu.kehuName, licaitask.licainame, linkman.linkmanName+linkman.ming AS linkmanName, task.taskName, Users.zsname, DataZDMX_1.name, DataZDMX_2.name, DataZDMX_3.name, DataZDMX_4.name, DataZDMX_5.dqz, account.kongzhi, account.zhsyzt FROM ((((((((((((income LEFT JOIN shouzhitype ON income.typeID = shouzhitype.typeID) LEFT JOIN account ON income.account = account.accountID) LEFT JOIN task ON income.taskID = task.taskID) LEFT JOIN linkman ON (income.linkman = linkman.linkmanID) AND (income.linkman = linkman.linkmanID)) LEFT JOIN licaitask ON income.lcjhxm = licaitask.licaiID) LEFT JOIN kehu ON income.wldw = kehu.kehuID) LEFT JOIN Users ON income.handler = Users.bianhao) LEFT JOIN DataZDMX ON income.jsfs = DataZDMX.mxID) LEFT JOIN DataZDMX AS DataZDMX_1 ON income.ywlx = DataZDMX_1.mxID) LEFT JOIN DataZDMX AS DataZDMX_2 ON income.zqzwlb = DataZDMX_2.mxID) LEFT JOIN DataZDMX AS DataZDMX_3 ON income.accounttypeID = DataZDMX_3.mxID) LEFT JOIN DataZDMX AS DataZDMX_4 ON income.bz = DataZDMX_4.mxID) INNER JOIN DataZDMX AS DataZDMX_5 ON income.bz = DataZDMX_5.mxID";
            OleData.Update(sql);
            #endregion
            OleData.Delete("drop view VIEW_IncomeLHCX_RMB");
            #region VIEW_IncomeLHCX_RMB
            sql = "create proc VIEW_IncomeLHCX_RMB as SELECT income.*, shouzhitype.TypeName, account.accountname, DataZDMX.name, kehu.kehuName, licaitask.licainame, linkman.linkmanName, task.taskName, Users.zsname, DataZDMX_1.name, DataZDMX_2.name, DataZDMX_3.name, DataZDMX_4.name, income.beizhuone AS mrz, income.incomemoney*income.beizhuone AS SR, income.expensemoney*income.beizhuone AS ZC, account.kongzhi, account.zhsyzt FROM (((((((((((income LEFT JOIN shouzhitype ON income.typeID=shouzhitype.typeID) LEFT JOIN account ON income.account=account.accountID) LEFT JOIN task ON income.taskID=task.taskID) LEFT JOIN linkman ON (income.linkman=linkman.linkmanID) AND (income.linkman=linkman.linkmanID)) LEFT JOIN licaitask ON income.lcjhxm=licaitask.licaiID) LEFT JOIN kehu ON income.wldw=kehu.kehuID) LEFT JOIN Users ON income.handler=Users.bianhao) LEFT JOIN DataZDMX ON income.jsfs=DataZDMX.mxID) LEFT JOIN DataZDMX AS DataZDMX_1 ON income.ywlx=DataZDMX_1.mxID) LEFT JOIN DataZDMX AS DataZDMX_2 ON income.zqzwlb=DataZDMX_2.mxID) LEFT JOIN DataZDMX AS DataZDMX_3 ON income.accounttypeID=DataZDMX_3.mxID) LEFT JOIN DataZDMX AS DataZDMX_4 ON income.bz=DataZDMX_4.mxID";
            OleData.Update(sql);
            #endregion
        }
    }
}
