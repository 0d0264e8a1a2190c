-- 数据库 JMST.JM：表结构与初始数据(SQLite)。构建时由 sqlite3 生成 out/JMST.JM。
-- Dates are kept as 'yyyy-MM-dd' text, as the code writes them.

-- 数据字典: DataZD 类别, DataZDMX 明细(xszt 显示状态, pxzt 排序, mrz 默认值/汇率, xtmr '1'=系统内置)
create table DataZD(zdID Text(4) primary key,zdname Text(255));
create table DataZDMX(mxID Text(6) primary key,zdID Text(4),name Text(255),xszt Text(1) default '0',pxzt Text(2),mrz Text(255),beizhu Text(255),xtmr Text(1) default '0');
insert into DataZD values('0001','联系人检索');
insert into DataZD values('0002','四象限');
insert into DataZD values('0006','账户类型');
insert into DataZD values('0007','币种');
insert into DataZDMX values('000001','0001','姓名','0','01','','','1');
insert into DataZDMX values('000002','0001','昵称','0','02','','','1');
insert into DataZDMX values('000003','0001','邮箱','0','03','','','1');
insert into DataZDMX values('000004','0001','QQ','0','04','','','1');
insert into DataZDMX values('000005','0001','MSN','0','05','','','1');
insert into DataZDMX values('000006','0001','住宅电话','0','06','','','1');
insert into DataZDMX values('000007','0001','办公电话','0','07','','','1');
insert into DataZDMX values('000008','0001','手机','0','08','','','1');
insert into DataZDMX values('000009','0001','单位','0','09','','','1');
insert into DataZDMX values('000010','0002','重要且紧急','0','1','','','1');
insert into DataZDMX values('000011','0002','重要','0','2','','','1');
insert into DataZDMX values('000012','0002','紧急','0','3','','','1');
insert into DataZDMX values('000013','0002','不重要不紧急','0','4','','','1');
insert into DataZDMX values('000014','0006','现金账户','0','01','0','1','1');
insert into DataZDMX values('000015','0006','银行账户','0','02','0','1','1');
insert into DataZDMX values('000016','0006','信用卡账户','0','03','0','0','1');
insert into DataZDMX values('000017','0006','实物资产账户','0','04','0','0','1');
insert into DataZDMX values('000018','0006','债权账户','0','05','0','0','1');
insert into DataZDMX values('000019','0006','负债账户','0','06','0','0','1');
insert into DataZDMX values('000100','0006','贷款账户','0','07','0','1','1');
insert into DataZDMX values('000101','0006','保险账户','0','08','0','0','1');
insert into DataZDMX values('000102','0006','消费账户','0','09','0','0','1');
insert into DataZDMX values('000103','0006','储值账户','0','10','0','0','1');
insert into DataZDMX values('000104','0006','证券账户','0','11','0','0','1');
insert into DataZDMX values('000105','0006','电子虚似账户','0','12','0','0','1');
insert into DataZDMX values('000106','0006','VIP账户','0','13','0','0','1');
insert into DataZDMX values('000020','0007','人民币','0','01','1','','1');
insert into DataZDMX values('000021','0007','美元','0','02','','','1');
insert into DataZDMX values('000022','0007','欧元','0','03','','','1');
insert into DataZDMX values('000023','0007','日元','0','04','','','1');
insert into DataZDMX values('000024','0007','港币','0','05','','','1');
insert into DataZDMX values('000025','0007','英镑','0','06','','','1');

-- 日记类型
create table DiaryType(DiaryID Text(2) primary key,Diaryname Text(255),FWSZ Text(255) default '0');

-- 项目管理, 组织机构
create table XMmanagement(ID Text(12) primary key,xmmc Text(255),fzr Text(4),xmms Text(255),xmimage image);
create table Organization(ozID Text(255) primary key,ozMC Text(255),fzr Text(255),znms Text(255));

-- 试用: shiyongzongshu 各功能限额, shiyong 各功能已用数(值为密文)
create table shiyongzongshu(ID integer primary key autoincrement,gongneng Text(255),riqi Text(255),cishu Text(255),tiaoshu Text(255));
create table shiyong(ID integer primary key autoincrement,gongneng Text(255),riqi Text(255),cishu Text(255),tiaoshu Text(255));
insert into shiyong(gongneng) values('faXr8jwVXxyYrGEwAQfe1EkzmWaZ8m+/ZIDl4GCJ29c='),('Y9+j9VwLFwyYD8yZJ3I9mg=='),('B9I5QEPU9rMkLldBR9XGLw=='),('lfuzulGFFcuBAHQPjpwbofJcvSHxOQWc'),('Y8iY44I9yl7ua38awM8+Vg=='),('Kf9O5aR1KYUbuLi/CkM7s4A/j1MAPZ6iz3V6iMQ+dYk='),('PXYqU+PLHEtvMQw5cnO17TLqw7IOYjwUqAI6tVgPnXA='),('WCcwg5bIMQLDbny2Mm86vuhZnG0catmO'),('7bbjcSKkQfHQefzl+PFurA=='),('Ws8LWvuD/KuUeC94lB76JdyLDFCAp4N+Zzm1EP75ucw='),('a1XlZjJoJll1zEDQyqIj9XVXTbjo8YrK'),('7zEdsyIC9GPb3OJO0QgvOo6qD9I7U1upagt113Lvltok8/dPz2CtLQ==');
insert into shiyongzongshu(gongneng,riqi) values('faXr8jwVXxyYrGEwAQfe1EkzmWaZ8m+/ZIDl4GCJ29c=','V+wbjqhTRIk=');
insert into shiyongzongshu(gongneng,riqi,tiaoshu) values('Y9+j9VwLFwyYD8yZJ3I9mg==','V+wbjqhTRIk=','R87clXha5mI=');
insert into shiyongzongshu(gongneng,riqi,cishu) values('B9I5QEPU9rMkLldBR9XGLw==','V+wbjqhTRIk=','GpNBluBPS7s=');
insert into shiyongzongshu(gongneng,riqi) values('lfuzulGFFcuBAHQPjpwbofJcvSHxOQWc','V+wbjqhTRIk=');
insert into shiyongzongshu(gongneng,riqi) values('Y8iY44I9yl7ua38awM8+Vg==','V+wbjqhTRIk=');
insert into shiyongzongshu(gongneng,riqi) values('Kf9O5aR1KYUbuLi/CkM7s4A/j1MAPZ6iz3V6iMQ+dYk=','V+wbjqhTRIk=');
insert into shiyongzongshu(gongneng,riqi,cishu) values('PXYqU+PLHEtvMQw5cnO17TLqw7IOYjwUqAI6tVgPnXA=','V+wbjqhTRIk=','GpNBluBPS7s=');
insert into shiyongzongshu(gongneng,cishu) values('WCcwg5bIMQLDbny2Mm86vuhZnG0catmO','GpNBluBPS7s=');
insert into shiyongzongshu(gongneng,cishu) values('7bbjcSKkQfHQefzl+PFurA==','GpNBluBPS7s=');
insert into shiyongzongshu(gongneng,riqi) values('Ws8LWvuD/KuUeC94lB76JdyLDFCAp4N+Zzm1EP75ucw=','V+wbjqhTRIk=');
insert into shiyongzongshu(gongneng,riqi) values('a1XlZjJoJll1zEDQyqIj9XVXTbjo8YrK','V+wbjqhTRIk=');
insert into shiyongzongshu(gongneng,riqi) values('7zEdsyIC9GPb3OJO0QgvOo6qD9I7U1upagt113Lvltok8/dPz2CtLQ==','V+wbjqhTRIk=');

-- 会员信息: 单行表(vipid '0001')
create table VIPxinxi(vipid Text(4) primary key,vipname Text(100),vippassword Text(50),vipemail Text(100),vipgaojipswd Text(50),vipwenti Text(255),vipdaan Text(255),vipzhenshiname Text(100),shoujihaoma Text(255),vipage Text(4),vipsex Text(2),vipdiqu Text(255),hangye Text(255),shouruqingkuang Text(255),qqmsn Text(255),xueli Text(255),vipdangqianjibie Text(255) DEFAULT 'BsSb+FoGaHI=',dangqianchengzhang Text(255),renwu Text(255),jifen Text(255),shengjicishu Text(255),shoucichongzhidate datetime,chongzhidate datetime,chongzhimoney Currency,chongzhibankname Text(255),dingdanhao Text(255),zhanghao Text(255),tuijianhaoyou Text(255),vipshiyongjibie Text(255),shiyongdate datetime,rijipassword Text(50),zhishipassword Text(50),shifoushangchuan Text(50),xvliehao Text(255),jihuoma Text(255),jihuodate Text(255),daoqidate Text(255),zaixiandate Text(255),leijidate Text(255),leijimoney Text(255),yicimaxmoney Text(255),startshiyongdate datetime,zongpaiming Text(255),zhuceriqi Text(255),denglucishu Text(255),shangcidengludate Text(255),beizhu text,vipdate Text(255),vipjishi Text(255) DEFAULT 'BsSb+FoGaHI=',shiyong Text(255) DEFAULT 'BsSb+FoGaHI=',vipleijidate Text(255) DEFAULT 'BsSb+FoGaHI=');
insert into VIPxinxi(vipid) values('0001');

-- 操作日志(RiZhiGuanLi.RiZhi 写入)
create table RiZhi(ID integer primary key autoincrement,userid Text(4),caozuo Text(255),riqi Text(50));

-- dal 各类读写的表、视图与初始数据
CREATE TABLE Users(bianhao TEXT PRIMARY KEY, YongName TEXT, zsname TEXT, dengluPwd TEXT, gjpwd TEXT, wenti TEXT, daan TEXT, shouru TEXT, diqu TEXT, xingbie TEXT, hangye TEXT, zhiwu TEXT, qudao TEXT, AlterDate TEXT, pdadmin TEXT DEFAULT '0', Age TEXT, homeShengRi TEXT, homeGuanXi TEXT, sssf TEXT, beizhu TEXT);
INSERT INTO Users(bianhao, zsname, xingbie, homeShengRi, pdadmin) VALUES('9999', '系统', '男', '2000-01-01', '0');
CREATE TABLE mail(mailID TEXT PRIMARY KEY, bianhao TEXT, Email TEXT, MailName TEXT, MailPwd TEXT, smtp TEXT, chushiEMail TEXT DEFAULT '0');
CREATE TABLE duankou(bianhaoID TEXT PRIMARY KEY, smtp TEXT, server TEXT);
INSERT INTO duankou VALUES('01', 'smtp.qq.com', '25'), ('02', 'smtp.163.com', '25'), ('03', 'smtp.126.com', '25'), ('04', 'smtp.sina.com', '25'), ('05', 'smtp.sohu.com', '25'), ('06', 'smtp.gmail.com', '587'), ('07', 'localhost', '2525');
INSERT INTO duankou VALUES('99', '自定义...', '');
CREATE TABLE xinxitongbu(ID INTEGER PRIMARY KEY AUTOINCREMENT, tbtype TEXT, tbvalue TEXT, guanlian TEXT, riqi TEXT);
CREATE TABLE Boss(kaijiqidong TEXT DEFAULT '0', qidongtask TEXT DEFAULT '0', zuixiaohua TEXT DEFAULT '0', tianqi TEXT DEFAULT '0', huanying TEXT DEFAULT '1', denglu TEXT DEFAULT '0', CloseSave TEXT DEFAULT '0', backupxx TEXT DEFAULT '0', caozuo TEXT DEFAULT '0', tjhy TEXT DEFAULT '0', MiMaXTQ INTEGER DEFAULT 0, path TEXT DEFAULT '', geyan TEXT DEFAULT '', moneyID TEXT DEFAULT '', Soundpath TEXT DEFAULT '', RJFWPassword TEXT DEFAULT '', jishifasong TEXT DEFAULT '', beifenriqi TEXT DEFAULT '', HLGXPL INTEGER DEFAULT 1, shengritiqian INTEGER DEFAULT 3, richengtiqian INTEGER DEFAULT 3, jieritiqian INTEGER DEFAULT 3, RiJiSaveTime TEXT DEFAULT '60000', BackImage BLOB);
INSERT INTO Boss(BackImage) VALUES(X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082');
CREATE TABLE MenuPath(MPID TEXT PRIMARY KEY, MPpath TEXT);
INSERT INTO MenuPath VALUES('MPHlore', 'Lore'), ('MPHappendix', 'Appendix');
CREATE TABLE MenuSort(MenuID TEXT PRIMARY KEY, MenuName TEXT, Mifpassword TEXT DEFAULT 'False');
CREATE TABLE Menupassword(pswd TEXT);
INSERT INTO Menupassword VALUES('');
INSERT INTO DataZD VALUES('0008', '问候语'), ('0009', '目标分类'), ('0010', '策略类型'), ('0011', '银行名称'), ('0012', '结算方式'), ('0013', '使用状态'), ('0014', '资产类别'), ('0015', '资产来源'), ('0016', '理财项目'), ('0017', '运用资源'), ('0018', '卡户级别'), ('0019', '好友友好度'), ('0020', '人物印象'), ('0021', '人脉圏关系'), ('0022', '好友重要度'), ('0023', '往来单位来源'), ('0024', '行业'), ('0025', '往来单位重要度'), ('0026', '成熟度'), ('0027', '兵种'), ('0028', '军衔'), ('0029', '学历'), ('0032', '标签'), ('0033', '事件行为');
INSERT INTO DataZDMX(mxID, zdID, name, xszt, pxzt, mrz, beizhu, xtmr) VALUES('000026', '0008', '您好！', '0', '01', '', '', '0'), ('000027', '0008', '节日快乐！', '0', '02', '', '', '0'), ('000028', '0008', '生日快乐！', '0', '03', '', '', '0'), ('000029', '0019', '很好', '0', '01', '', '', '0'), ('000030', '0019', '一般', '0', '02', '', '', '0'), ('000031', '0022', '重要', '0', '01', '', '', '0'), ('000032', '0022', '一般', '0', '02', '', '', '0'), ('000037', '0024', 'IT', '0', '01', '', '', '0'), ('000038', '0024', '金融', '0', '02', '', '', '0'), ('000039', '0029', '本科', '0', '01', '', '', '0'), ('000040', '0029', '硕士', '0', '02', '', '', '0');
CREATE TABLE DataSJZDMX(mxID TEXT PRIMARY KEY, zdname TEXT, mxName TEXT, xszt TEXT DEFAULT '0');
INSERT INTO DataSJZDMX(mxID, zdname, mxName) VALUES('000001', '高级问题', '您母亲的姓名是？'), ('000002', '高级问题', '您的出生地是？'), ('000003', '职业', '学生'), ('000004', '职业', '职员'), ('000005', '职业', '其他'),
 ('000006', '所属省份', '北京'), ('000007', '所属省份', '上海'), ('000008', '所属省份', '其他'), ('000009', '收入水平', '3000元以下'), ('000010', '收入水平', '3000元以上'),
 ('000011', '下载渠道', '网站'), ('000012', '下载渠道', '其他'), ('000013', '学历', '本科'), ('000014', '学历', '硕士');
CREATE TABLE shouzhitype(typeID TEXT PRIMARY KEY, typeName TEXT, visi TEXT DEFAULT '0');
INSERT INTO shouzhitype(typeID, typeName) VALUES('1', '收入'), ('2', '支出'), ('101', '工资收入'), ('201', '日常支出');
CREATE TABLE State(StateID TEXT PRIMARY KEY, State TEXT);
INSERT INTO State VALUES('001', '中国');
CREATE TABLE Province(PostcodeID TEXT PRIMARY KEY, Province TEXT, StateID TEXT);
INSERT INTO Province VALUES('0001', '北京', '001'), ('0002', '上海', '001');
CREATE TABLE City(ID TEXT PRIMARY KEY, ProvinceID TEXT, CityName TEXT, Code TEXT, Postcode TEXT);
INSERT INTO City VALUES('000001', '0001', '北京', '010', '100000'), ('000002', '0002', '上海', '021', '200000');
CREATE TABLE jieritixing(jieriid TEXT PRIMARY KEY, jieriName TEXT, jieriTime TEXT, rnrq TEXT, nongli TEXT DEFAULT '0');
INSERT INTO jieritixing VALUES('001', '元旦', '2000-01-01', '2000-01-01', '0'), ('002', '春节', '2000-01-01', '2000-01-01', '1'), ('003', '国庆节', '2000-10-01', '2000-10-01', '0');
CREATE TABLE CommonPhone(CommonPhoneID TEXT PRIMARY KEY, CommonPhoneName TEXT, CommonPhone TEXT);
INSERT INTO CommonPhone VALUES('0001', '报警', '110'), ('0002', '火警', '119'), ('0003', '急救', '120');
CREATE TABLE fenzu(fenID TEXT PRIMARY KEY, fenName TEXT, moren TEXT DEFAULT '0');
INSERT INTO fenzu VALUES('01', '好友', '1'), ('0101', '未分组', '1'), ('02', '往来单位', '1'), ('0201', '未分组', '1'), ('0299', '其他', '1');
CREATE TABLE linkman(linkmanID TEXT PRIMARY KEY, linkmanName TEXT, ming TEXT, nicheng TEXT, linkmanNameZJM TEXT, Sex TEXT, Age TEXT, birthday TEXT, shengao TEXT, tizhong TEXT, xuexing TEXT, hunyin TEXT, poname TEXT, pogzdw TEXT, pozw TEXT, poxh TEXT, jhjnr TEXT, znxm TEXT, znxb TEXT, znnl TEXT, znjy TEXT, znxh TEXT, zjxy TEXT, xiangxifenzu TEXT, department TEXT, unitsOne TEXT, unitsTwo TEXT, shoujiOne TEXT, shoujiTwo TEXT, workph1 TEXT, officeph2 TEXT, homephone TEXT, address TEXT, EmailOne TEXT, EmailTwo TEXT, QQOne TEXT, QQTwo TEXT, MSNOne TEXT, MSNTwo TEXT, gerezhuye TEXT, officeaddress TEXT, officemail TEXT, gongsiweb TEXT, zhiwu TEXT, zhicheng TEXT, smoke TEXT, alcohol TEXT, phcs TEXT, xingge TEXT, aihao TEXT, lxrdtyht TEXT, shouruqingkuang TEXT, Homezhuzi TEXT, jiaoyuqingkuang TEXT, nxyzdddgxmb TEXT, nztxzdyx TEXT, riqi TEXT, zhongyaoxing TEXT, guanxi TEXT, bingzhongid TEXT, junxianid TEXT, xueli TEXT, beizhu TEXT, beizhuOne TEXT, beizhuTwo TEXT, beizhuThree TEXT, beizhuFour TEXT, beizhuFive TEXT, beizhuSix TEXT, beizhuSeven TEXT, beizhuEight TEXT, beizhuNine TEXT, beizhuTen TEXT, sfylhgl TEXT, sftx TEXT, tixing TEXT, shanchu TEXT DEFAULT '0');
CREATE TABLE kehu(kehuID TEXT PRIMARY KEY, kehuName TEXT, kehuNameZJM TEXT, kehutype TEXT, linkman TEXT, workphone1 TEXT, workphone2 TEXT, shouji1 TEXT, shouji2 TEXT, bumen TEXT, fax1 TEXT, fax2 TEXT, kehuaddress TEXT, postalcode TEXT, QQ TEXT, MSN TEXT, danweiWeb TEXT, dwyxone TEXT, dwyxtwo TEXT, kaihuhang TEXT, accounts TEXT, shuihao TEXT, nianshouru NUMERIC, nianlirun NUMERIC, ygrs TEXT, dqjf TEXT, zhongyaoxing TEXT, guanxi TEXT, xyjb TEXT, quyu TEXT, dwqk TEXT, hangye TEXT, guojia TEXT, shengfen TEXT, laiyuan TEXT, chengshoudu TEXT, sclxrq TEXT, lxcs TEXT, zjlxrq TEXT, beizu TEXT, beizuone TEXT, beizutwo TEXT, beizuthree TEXT, beizufour TEXT, shanchu TEXT DEFAULT '0');
CREATE TABLE RenMaiQuan(id TEXT PRIMARY KEY, rmid TEXT, linkmanID TEXT, gx TEXT);
CREATE TABLE XinHuoDongJiLu(XHDJLID TEXT PRIMARY KEY, BiaoTi TEXT, HDXZ TEXT, linkmanID TEXT, HDFZR TEXT, HDZT TEXT, StartDate TEXT, taskID TEXT);
-- 人脉圈关系(RenMaiQuan.gx)，活动记录的性质与状态(XinHuoDongJiLu.HDXZ/HDZT)
INSERT INTO DataZD VALUES('0041', '活动性质'), ('0042', '活动状态');
INSERT INTO DataZDMX(mxID, zdID, name, xszt, pxzt, mrz, beizhu, xtmr) VALUES('000421', '0021', '同事', '0', '01', '', '', '0'), ('000422', '0021', '朋友', '0', '02', '', '', '0'), ('000423', '0021', '家人', '0', '03', '', '', '0'),
 ('000424', '0041', '拜访', '0', '01', '', '', '0'), ('000425', '0041', '电话', '0', '02', '', '', '0'), ('000426', '0042', '进行中', '0', '01', '', '', '0'), ('000427', '0042', '已完成', '0', '02', '', '', '0');
INSERT INTO DiaryType VALUES('01', '工作', '0'), ('02', '私人', '0'), ('99', '更多…', '0');
CREATE TABLE xinqing(xinqingID TEXT PRIMARY KEY, xinqingname TEXT, Photos BLOB);
INSERT INTO xinqing VALUES('01', '开心', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082'), ('02', '平静', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082'), ('03', '郁闷', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082'), ('04', '生气', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082');
CREATE TABLE tianqi(tianqiID TEXT PRIMARY KEY, tianqiname TEXT, Photos BLOB);
INSERT INTO tianqi VALUES('01', '晴', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082'), ('02', '多云', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082'), ('03', '阴', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082'), ('04', '雨', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082'), ('05', '雪', X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000D49444154789C63F8FFFF3F030008FC02FEA79AA0A00000000049454E44AE426082');
CREATE TABLE Diary(DiaryID TEXT PRIMARY KEY, bianhao TEXT, Diarydate TEXT, DiaryType TEXT, XinQing TEXT, Weather TEXT, Theme TEXT, Content TEXT, shanchu TEXT DEFAULT '0');
CREATE TABLE WeiJi(WeiJiID TEXT PRIMARY KEY, WeiJiDate TEXT, WeiJiType TEXT, XinQing TEXT, WeiJiContent TEXT);
CREATE TABLE task(taskID TEXT PRIMARY KEY, taskName TEXT, taskText TEXT, foundriqi TEXT, kehuName TEXT, linkman TEXT, TargetID TEXT, xmid TEXT, celuetype TEXT, affairaction TEXT, administercycle TEXT, biaoji TEXT, administertime TEXT, awoke TEXT, qtrw TEXT, type TEXT, savestartup TEXT DEFAULT '0', startriqi TEXT, endriqi TEXT, yujitime TEXT, shijitime TEXT, beizhuthr TEXT, sxmb TEXT, shanchu TEXT DEFAULT '0', xhtx TEXT, mgzqz TEXT, Monday TEXT, Tuesday TEXT, Wednesday TEXT, Thursday TEXT, Friday TEXT, Saturday TEXT, Sunday TEXT, tasktype TEXT, January TEXT, February TEXT, March TEXT, April TEXT, May TEXT, June TEXT, July TEXT, August TEXT, September TEXT, October TEXT, November TEXT, December TEXT, myddjg TEXT, mydxqj TEXT, dzxcz TEXT, fangEMail TEXT, shouEMail TEXT, zhuti TEXT, neirong TEXT, fujiang TEXT, kongzhi TEXT, beizhutwo TEXT);
-- 日程任务的管理周期(task.administercycle; RCINK 左侧分类、自定义查询)
INSERT INTO DataZD VALUES('0040', '管理周期');
INSERT INTO DataZDMX(mxID, zdID, name, xszt, pxzt, mrz, beizhu, xtmr) VALUES('000401', '0040', '一次', '0', '01', '', '', '0'), ('000402', '0040', '每天', '0', '02', '', '', '0'), ('000403', '0040', '每周', '0', '03', '', '', '0'), ('000404', '0040', '每月', '0', '04', '', '', '0'), ('000405', '0040', '每年', '0', '05', '', '', '0');
CREATE TABLE Target(TargetID TEXT PRIMARY KEY, biaoti TEXT, zymb TEXT, zhuangtai TEXT DEFAULT '0', Targetstart TEXT, TargetWCTime TEXT, sjwcsj TEXT, sxrm TEXT, mbdw TEXT, mblx TEXT, fzr TEXT, xmid TEXT);
-- 目标分类(Target.mblx; MBINK 左侧分类)
INSERT INTO DataZDMX(mxID, zdID, name, xszt, pxzt, mrz, beizhu, xtmr) VALUES('000411', '0009', '工作', '0', '01', '', '', '0'), ('000412', '0009', '学习', '0', '02', '', '', '0'), ('000413', '0009', '生活', '0', '03', '', '', '0');
-- 账户(lc): accounttype 账户类型(DataZDMX 0006 的 mxID), zhlx 银行账户的种类(银行卡定期/银行卡活期/定期存折/活期存折), zhsyzt 在用/停用, qichu 期初余额
CREATE TABLE account(accountID TEXT PRIMARY KEY, accountname TEXT, kongzhi TEXT, zhsyzt TEXT DEFAULT '在用', accounttype TEXT, zhlx TEXT DEFAULT '', yinhang TEXT, kahao TEXT, cunqi TEXT, lilv NUMERIC, qishiri TEXT, daoqiri TEXT, edu NUMERIC, qichu NUMERIC DEFAULT 0, beizhu TEXT);
CREATE TABLE income(ID TEXT PRIMARY KEY, incomedate TEXT, typeID TEXT, incomemoney NUMERIC DEFAULT 0, expensemoney NUMERIC DEFAULT 0, account TEXT, taskID TEXT, linkman TEXT, lcjhxm TEXT, wldw TEXT, handler TEXT, jsfs TEXT, ywlx TEXT, zqzwlb TEXT, accounttypeID TEXT, bz TEXT, beizhuone TEXT, beizhutwo TEXT);
-- mxID of the dictionary entries that business rows use
CREATE VIEW View_ZDZY AS SELECT zhongyaoxing AS mxID FROM linkman UNION ALL SELECT guanxi FROM linkman UNION ALL SELECT bingzhongid FROM linkman UNION ALL SELECT junxianid FROM linkman
 UNION ALL SELECT zhongyaoxing FROM kehu UNION ALL SELECT hangye FROM kehu UNION ALL SELECT laiyuan FROM kehu UNION ALL SELECT chengshoudu FROM kehu
 UNION ALL SELECT celuetype FROM task UNION ALL SELECT biaoji FROM task UNION ALL SELECT affairaction FROM task UNION ALL SELECT administercycle FROM task
 UNION ALL SELECT jsfs FROM income UNION ALL SELECT ywlx FROM income UNION ALL SELECT bz FROM income UNION ALL SELECT accounttypeID FROM income
 UNION ALL SELECT gx FROM RenMaiQuan UNION ALL SELECT HDXZ FROM XinHuoDongJiLu UNION ALL SELECT HDZT FROM XinHuoDongJiLu UNION ALL SELECT mblx FROM Target;

-- dal 读取的视图: 取出关联的分组名、字典名等(列名按界面读取的写法, 如 "DataZDMX.name")
CREATE VIEW VIEW_lxr AS select linkman.*,fenzu.fenName,zy.name as "DataZDMX.name",gx.name as "DataZDMX_1.name",bz.name as "DataZDMX_2.name",jx.name as "DataZDMX_3.name",xl.mxName from ((((((linkman left join fenzu on linkman.xiangxifenzu=fenzu.fenID) left join DataZDMX zy on linkman.zhongyaoxing=zy.mxID) left join DataZDMX gx on linkman.guanxi=gx.mxID) left join DataZDMX bz on linkman.bingzhongid=bz.mxID) left join DataZDMX jx on linkman.junxianid=jx.mxID) left join DataSJZDMX xl on linkman.xueli=xl.mxID);
CREATE VIEW VIEW_wldw AS select kehu.*,fenzu.fenName,State.State,Province.Province,zy.name as "DataZDMX.name",hy.name as "DataZDMX_1.name",ly.name as "DataZDMX_2.name",csd.name as "DataZDMX_3.name" from (((((((kehu left join fenzu on kehu.kehutype=fenzu.fenID) left join State on kehu.guojia=State.StateID) left join Province on kehu.shengfen=Province.PostcodeID) left join DataZDMX zy on kehu.zhongyaoxing=zy.mxID) left join DataZDMX hy on kehu.hangye=hy.mxID) left join DataZDMX ly on kehu.laiyuan=ly.mxID) left join DataZDMX csd on kehu.chengshoudu=csd.mxID);
CREATE VIEW VIEW_rwzd AS select task.*,cl.name as "DataZDMX.name",bj.name as "DataZDMX_1.name",xw.name as "DataZDMX_2.name" from ((task left join DataZDMX cl on task.celuetype=cl.mxID) left join DataZDMX bj on task.biaoji=bj.mxID) left join DataZDMX xw on task.affairaction=xw.mxID;
CREATE VIEW VIEW_mbzd AS select Target.*,DataZDMX.name,Users.zsname from (Target left join DataZDMX on Target.mblx=DataZDMX.mxID) left join Users on Target.fzr=Users.bianhao;
CREATE VIEW VIEW_szmx AS select income.*,shouzhitype.typeName,account.accountname,ywlx.name as "DataZDMX_1.name" from ((income left join shouzhitype on income.typeID=shouzhitype.typeID) left join account on income.account=account.accountID) left join DataZDMX ywlx on income.ywlx=ywlx.mxID;
CREATE VIEW VIEW_rmq AS select linkman.*,RenMaiQuan.id,RenMaiQuan.rmid,gx.name as "DataZDMX_1.name" from (RenMaiQuan inner join linkman on RenMaiQuan.linkmanID=linkman.linkmanID) left join DataZDMX gx on RenMaiQuan.gx=gx.mxID;
CREATE VIEW VIEW_xhdjl AS select XinHuoDongJiLu.*,xz.name as "DataZDMX.name",zt.name as "DataZDMX_1.name",linkman.linkmanName||linkman.ming as linkmanNM from ((XinHuoDongJiLu left join DataZDMX xz on XinHuoDongJiLu.HDXZ=xz.mxID) left join DataZDMX zt on XinHuoDongJiLu.HDZT=zt.mxID) left join linkman on XinHuoDongJiLu.linkmanID=linkman.linkmanID;
CREATE VIEW VIEW_DiaryCX AS select Diary.*,DiaryType.Diaryname,xinqing.xinqingname,xinqing.Photos as "VIEW_DiaryCX.XinQing.Photos",tianqi.tianqiname,tianqi.Photos as "tianqi.Photos" from ((Diary left join DiaryType on Diary.DiaryType=DiaryType.DiaryID) left join xinqing on Diary.XinQing=xinqing.xinqingID) left join tianqi on Diary.Weather=tianqi.tianqiID;
CREATE VIEW VIEW_WeiJi AS select WeiJi.*,xinqing.xinqingname,xinqing.Photos from WeiJi left join xinqing on WeiJi.XinQing=xinqing.xinqingID;
CREATE VIEW VIEW_mail AS select mail.mailID,mail.bianhao,mail.Email,mail.MailName,mail.MailPwd,mail.chushiEMail,mail.smtp as "mail.smtp",duankou.smtp as "duankou.smtp",duankou.server,Users.zsname from (mail left join duankou on mail.smtp=duankou.bianhaoID) left join Users on mail.bianhao=Users.bianhao;
-- Tables the data reset (016 FrmHuanYuan) empties that no other part defines.
CREATE TABLE IF NOT EXISTS assetsdengji(ID TEXT PRIMARY KEY); CREATE TABLE IF NOT EXISTS budget(ID TEXT PRIMARY KEY); CREATE TABLE IF NOT EXISTS TaskDeal(ID TEXT PRIMARY KEY); CREATE TABLE IF NOT EXISTS bankaccount(ID TEXT PRIMARY KEY); CREATE TABLE IF NOT EXISTS BBSelectFA(ID TEXT PRIMARY KEY); CREATE TABLE IF NOT EXISTS licaitask(ID TEXT PRIMARY KEY, licainame TEXT); CREATE TABLE IF NOT EXISTS jieriwenhouyu(ID TEXT PRIMARY KEY); CREATE TABLE IF NOT EXISTS LoreManage(ID TEXT PRIMARY KEY); CREATE TABLE IF NOT EXISTS zhhz(ID TEXT PRIMARY KEY);
