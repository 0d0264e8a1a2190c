using DbHeapPer;
namespace pelveRen
{
    public class Tab_shiyongzongshu_shiyong
    {
        public void shiyongzongshu_shiyong(string path)
        {
            OleConnection OleData = new OleConnection(path, "DB_PASSWORD_PLACEHOLDER");
            
            #region shiyongzongshu
          
            string sql = "create table shiyongzongshu(ID autoincrement primary key,gongneng Text(255),riqi Text(255),cishu Text(255),tiaoshu Text(255))";
            OleData.CreateTable(sql);
            #endregion
            #region shiyong
            sql = "create table shiyong(ID autoincrement primary key,gongneng Text(255),riqi Text(255),cishu Text(255),tiaoshu Text(255))";
            OleData.CreateTable(sql);
            #region
            OleData.CreateTable("insert into shiyong(gongneng) values('faXr8jwVXxyYrGEwAQfe1EkzmWaZ8m+/ZIDl4GCJ29c=')");
            OleData.CreateTable("insert into shiyong(gongneng) values('Y9+j9VwLFwyYD8yZJ3I9mg==')");
            OleData.CreateTable("insert into shiyong(gongneng) values('B9I5QEPU9rMkLldBR9XGLw==')");
            OleData.CreateTable("insert into shiyong(gongneng) values('lfuzulGFFcuBAHQPjpwbofJcvSHxOQWc')");
            OleData.CreateTable("insert into shiyong(gongneng) values('Y8iY44I9yl7ua38awM8+Vg==')");
            OleData.CreateTable("insert into shiyong(gongneng) values('Kf9O5aR1KYUbuLi/CkM7s4A/j1MAPZ6iz3V6iMQ+dYk=')");
            OleData.CreateTable("insert into shiyong(gongneng) values('PXYqU+PLHEtvMQw5cnO17TLqw7IOYjwUqAI6tVgPnXA=')");
            OleData.CreateTable("insert into shiyong(gongneng) values('WCcwg5bIMQLDbny2Mm86vuhZnG0catmO')");
            OleData.CreateTable("insert into shiyong(gongneng) values('7bbjcSKkQfHQefzl+PFurA==')");
            OleData.CreateTable("insert into shiyong(gongneng) values('Ws8LWvuD/KuUeC94lB76JdyLDFCAp4N+Zzm1EP75ucw=')");
            OleData.CreateTable("insert into shiyong(gongneng) values('a1XlZjJoJll1zEDQyqIj9XVXTbjo8YrK')");
            OleData.CreateTable("insert into shiyong(gongneng) values('7zEdsyIC9GPb3OJO0QgvOo6qD9I7U1upagt113Lvltok8/dPz2CtLQ==')");
            #endregion

            #region
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi) values('faXr8jwVXxyYrGEwAQfe1EkzmWaZ8m+/ZIDl4GCJ29c=','V+wbjqhTRIk=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi,tiaoshu) values('Y9+j9VwLFwyYD8yZJ3I9mg==','V+wbjqhTRIk=','R87clXha5mI=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi,cishu) values('B9I5QEPU9rMkLldBR9XGLw==','V+wbjqhTRIk=','GpNBluBPS7s=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi) values('lfuzulGFFcuBAHQPjpwbofJcvSHxOQWc','V+wbjqhTRIk=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi) values('Y8iY44I9yl7ua38awM8+Vg==','V+wbjqhTRIk=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi) values('Kf9O5aR1KYUbuLi/CkM7s4A/j1MAPZ6iz3V6iMQ+dYk=','V+wbjqhTRIk=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi,cishu) values('PXYqU+PLHEtvMQw5cnO17TLqw7IOYjwUqAI6tVgPnXA=','V+wbjqhTRIk=','GpNBluBPS7s=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,cishu) values('WCcwg5bIMQLDbny2Mm86vuhZnG0catmO','GpNBluBPS7s=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,cishu) values('7bbjcSKkQfHQefzl+PFurA==','GpNBluBPS7s=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi) values('Ws8LWvuD/KuUeC94lB76JdyLDFCAp4N+Zzm1EP75ucw=','V+wbjqhTRIk=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi) values('a1XlZjJoJll1zEDQyqIj9XVXTbjo8YrK','V+wbjqhTRIk=')");
            OleData.CreateTable("insert into shiyongzongshu(gongneng,riqi) values('7zEdsyIC9GPb3OJO0QgvOo6qD9I7U1upagt113Lvltok8/dPz2CtLQ==','V+wbjqhTRIk=')");
            #endregion

            #endregion
        }
    }
}
