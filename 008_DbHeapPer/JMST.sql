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
insert into DataZDMX values('000014','0006','现金账户','0','1','0','1','1');
insert into DataZDMX values('000015','0006','银行账户','0','2','0','1','1');
insert into DataZDMX values('000016','0006','信用卡账户','0','3','0','0','1');
insert into DataZDMX values('000017','0006','实物资产账户','0','4','0','0','1');
insert into DataZDMX values('000018','0006','债权账户','0','5','0','0','1');
insert into DataZDMX values('000019','0006','负债账户','0','6','0','0','1');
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
