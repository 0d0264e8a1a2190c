/*
 * Creates table VIPxinxi, with vipid as a four-character text primary key and dozens of text,
 * time, currency and memo columns, in the database at path. It then inserts one starting row. Both
 * statements go through the same connection's CreateTable method.
 */
namespace pelveRen {
    public class Tb_VIPxinxi
    {
       
        public void VIPxinxi(string path)
        {
            DbHeapPer.OleConnection cn = new DbHeapPer.OleConnection (path ,"DB_PASSWORD_PLACEHOLDER");
            // Four columns (vipdangqianjibie, vipjishi, shiyong, vipleijidate) share the same
            // literal default string. Rows inserted without those columns take that value.
            string SSql = "create table VIPxinxi(vipid Text(4) primary key,vipname Text(100),vippassword Text(50),vipemail Text(100),vipgaojipswd Text(50),vipwenti Text(255),vipdaan Text(255),vipzhenshiname Text(100),shoujihaoma Text(255),vipage Text(4),vipsex Text(2),vipdiqu Text(255),hangye Text(255),shouruqingkuang Text(255),qqmsn Text(255),xueli Text(255),vipdangqianjibie Text(255) DEFAULT='BsSb+FoGaHI=',dangqianchengzhang Text(255),renwu Text(255),jifen Text(255),shengjicishu Text(255),shoucichongzhidate Time,chongzhidate Time,chongzhimoney Currency,chongzhibankname Text(255),dingdanhao Text(255),zhanghao Text(255),tuijianhaoyou Text(255),vipshiyongjibie Text(255),shiyongdate Time,rijipassword Text(50),zhishipassword Text(50),shifoushangchuan Text(50),xvliehao Text(255),jihuoma Text(255),jihuodate Text(255),daoqidate Text(255),zaixiandate Text(255),leijidate Text(255),leijimoney Text(255),yicimaxmoney Text(255),startshiyongdate Time,zongpaiming Text(255),zhuceriqi Text(255),denglucishu Text(255),shangcidengludate Text(255),beizhu Memo,vipdate Text(255),vipjishi Text(255) DEFAULT='BsSb+FoGaHI=',shiyong Text(255) DEFAULT='BsSb+FoGaHI=',vipleijidate Text(255) DEFAULT='BsSb+FoGaHI=')";
            cn.CreateTable(SSql);
            // The seed row sets only vipid to '0001'. Every other column is left null or at its
            // declared default.
            cn.CreateTable("insert into VIPxinxi(vipid) values('0001')");
        }
    }
}
