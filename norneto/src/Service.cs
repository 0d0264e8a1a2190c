/*
 * Synchronizes user accounts between a remote database reached through Client.UserInfo and local
 * tables reached through the dal classes. Exists, Register and UpdateUserinfo build SQL text and
 * run it remotely, and Register also copies the new profile into the local VIPxinxi table.
 * DownXinxi pulls the server profile when its AlterDate differs from the local copy. It then
 * writes the local user row, derives order totals and remaining member days through GetDay, and
 * rewrites VIPxinxi and the local mail record. UpUserUpateInfo pushes values queued in an XML file
 * to the server. The static dal.DebugFoldClass.Userid, the local user id, is read and set across
 * these methods.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using DbHeapPer;

namespace norneto
{
    public class Service
    {

        /// <summary>
        /// 判断新注册的用户是否存在
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public bool Exists(string UserName)
        {
            // The name is escaped with SqlText so a quote in it cannot end the string literal
            // early.
            string sql = "select count(*) from Userinfo where Username='" + SqlText(UserName) + "'";
            Client.UserInfo user = new Client.UserInfo("", "");
            // The scalar count is narrowed to a 16-bit integer. Any positive count means the name
            // is taken.
            int count = System.Convert.ToInt16(user.GetScalarNO(sql));
            return count > 0;
        }

        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="Username">注册的账号</param>
        /// <param name="Password">注册密码</param>
        /// <param name="Gjpassword">高级密码</param>
        /// <param name="Wenti">问题</param>
        /// <param name="Daan">答案</param>
        /// <param name="zsname">真实姓名</param>
        /// <param name="Xingbie">性别</param>
        /// <param name="Hangye">职业</param>
        /// <param name="Diqu">地区</param>
        /// <param name="Shouruqingkuang">收入情况</param>
        /// <param name="Email">E-Mail</param>
        /// <param name="Shouji">手机</param>
        /// <param name="qudao">渠道</param>
        /// <returns></returns>
        public int Register(string Username, string Password, string Gjpassword, string Wenti, string Daan, string zsname,
            string Xingbie, string Hangye, string Diqu, string Shouruqingkuang, string Email, string Shouji, string qudao,
            ref string alterdate)
        {

            Client.UserInfo user = new Client.UserInfo("", "");
            // Uses the time from user.GetDateTime, formatted to whole seconds. The same text is
            // used for zhuceriqi and AlterDate and is returned through alterdate, so the caller's
            // stored value matches the server row exactly.
            string sDate = user.GetDateTime().ToString("yyyy-MM-dd HH:mm:ss");
            alterdate = sDate;
            // The Userid column receives the literal {0} placeholder rather than a value. The SQL
            // text is a format string when it reaches user.Register.
            string sqlstr = "insert into Userinfo(Userid,Username,Password,Gjpassword,Wenti,Daan,zsname,Xingbie,Hangye" +
                ",Diqu,Shouruqingkuang,Email,zhuceriqi,Shouji,qudao,AlterDate)" +
                " values('{0}','" + SqlText(Username) + "','" + SqlText(Password) + "','" + SqlText(Gjpassword) + "','" +
                SqlText(Wenti) + "','" + SqlText(Daan) + "','" + SqlText(zsname) + "','" + SqlText(Xingbie) + "','" + SqlText(Hangye) + "', '" + SqlText(Diqu) + "', '"
                + SqlText(Shouruqingkuang) + "', '" + SqlText(Email) + "', '"
                + sDate + "','" + SqlText(Shouji) + "','" + SqlText(qudao) + "','" + sDate + "')";
            int result = user.Register(sqlstr);
            // The local copy is written only when the remote insert reports a positive result, so
            // a failed registration leaves VIPxinxi untouched.
            if (result > 0)
            {

                // This update has no where clause, so it writes every row of the local VIPxinxi
                // table.
                string up = "update VIPxinxi set vipname='" + SqlText(Username) + "',vippassword='" + SqlText(Password) + "',vipgaojipswd='" +
                    SqlText(Gjpassword) + "',vipwenti='" + SqlText(Wenti) + "',vipdaan='" + SqlText(Daan) + "'," +
                    "vipzhenshiname='" + SqlText(zsname) + "',vipsex='" + SqlText(Xingbie) + "'," +
                    "hangye='" + SqlText(Hangye) + "',vipdiqu='" + SqlText(Diqu) + "',shouruqingkuang='" +
                    SqlText(Shouruqingkuang) + "',vipemail='" + SqlText(Email) + "'," +
                    "zhuceriqi='" + sDate + "',shoujihaoma='" + SqlText(Shouji) + "'";
                new dal.VIPxinxi().update(up);

            }
            return result;
        }
        
        /// <summary>
        /// 升级会员信息
        /// </summary>
        /// <param name="_path">当前程序的运行文件夹</param>
        public bool UpUserUpateInfo(string _path)
        {

            // The queued values live in JMdatatongbu.xml directly under the given folder. A
            // missing file means nothing is pending and returns false.
            string abPath = _path + "\\JMdatatongbu.xml";
            if (!System.IO.File.Exists(abPath))
            {
                return false;
            }
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(abPath);
            System.Xml.XmlNodeList nodes = doc.SelectNodes("JMdatatongbu/data");
            if (nodes.Count > 0)
            {
                // Collects the Value attribute of each JMdatatongbu/data node, in document order,
                // into an array sized to the node count.
                string[] vStr = new string[nodes.Count];
                int j = 0;
                foreach (System.Xml.XmlNode node in nodes)
                {
                    vStr[j] = node.Attributes["Value"].Value;
                    j++;
                    // Called once per node inside the loop, with the data path and an empty third
                    // argument.
                    XmlHelper.Delete(abPath, "JMdatatongbu/data", "");
                }
                // Server credentials are not passed in. They are looked up in the local user table
                // by the current dal.DebugFoldClass.Userid, so that id must be set before this
                // runs.
                string yongName = new dal.User().GetName("YongName", " where bianhao='" + SqlText(dal.DebugFoldClass.Userid) + "'");
                string yongpwd = new dal.User().GetName("dengluPwd", " where bianhao='" + SqlText(dal.DebugFoldClass.Userid) + "'");
                Client.UserInfo user = new Client.UserInfo(yongName, yongpwd);
                user.UpUserInfo(vStr);
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// 用户信息修改
        /// </summary>
        /// <param name="Password"></param>
        /// <param name="Email"></param>
        /// <param name="Gjpassword"></param>
        /// <param name="Wenti"></param>
        /// <param name="Daan"></param>
        /// <param name="zsname"></param>
        /// <param name="Shouji"></param>
        /// <param name="Nianling"></param>
        /// <param name="Xingbie"></param>
        /// <param name="Diqu"></param>
        /// <param name="Hangye"></param>
        /// <param name="Shouruqingkuang"></param>
        /// <param name="qqmsn"></param>
        /// <param name="Xueli"></param>
        /// <param name="Username"></param>
        /// <returns></returns>
        public int UpdateUserinfo(string Password, string Email, string Gjpassword, string Wenti, string Daan, string zsname,
            string Shouji, string Nianling, string Xingbie, string Diqu, string Hangye, string Shouruqingkuang,
            string qqmsn, string Xueli, string Username)
        {
            Client.UserInfo user = new Client.UserInfo("", "");
            // The row is matched only by Username. Every listed column is overwritten, including
            // with empty strings.
            string sqlstr = "update Userinfo set Password='" + SqlText(Password) + "',Email='" + SqlText(Email) +
                "',Gjpassword='" + SqlText(Gjpassword) + "',Wenti='" + SqlText(Wenti) + "',Daan='" + SqlText(Daan) + "',zsname='" + SqlText(zsname)
                + "',Shouji='" + SqlText(Shouji) + "',Nianling='" + SqlText(Nianling) + "',Xingbie='" + SqlText(Xingbie) + "',Diqu='" + SqlText(Diqu)
                + "',Hangye='" + SqlText(Hangye) + "',Shouruqingkuang='" + SqlText(Shouruqingkuang) + "',Qqmsn='" + SqlText(qqmsn)
                + "',Xueli='" + SqlText(Xueli) + "' where Username='" + SqlText(Username) + "'";
            // Runs the update through the same Register call used for inserts and returns its
            // integer result unchanged.
            return user.Register(sqlstr);
        }
        /// <summary>
        /// 下载用户信息
        /// </summary>
        /// <param name="userID"></param>
        public void DownXinxi(string userID)
        {
            string UserName = "";
            string pwd = "";
            // Resolves the local id to the stored login name and password. Both come back through
            // GetName, then the overload below is called.
            UserName = new dal.User().GetName("YongName", " where bianhao='" + SqlText(userID) + "'");
            pwd = new dal.User().GetName("dengluPwd", " where bianhao='" + SqlText(userID) + "'");
            this.DownXinxi(UserName, pwd);
        }
        //下载信息
        public void DownXinxi(string UserName,string pwd)
        {
            
            Client.UserInfo user = new Client.UserInfo(UserName, pwd);

            //先判断，服务器是否存在用户信息，是否修改过
            object uaInfo = user.GetScalar("select AlterDate from Userinfo where Username='" + SqlText(UserName) + "' and Password='" + SqlText(pwd) + "'");
            // A null or DBNull AlterDate means the server has no row for this name and password
            // pair, so nothing is downloaded.
            if ((uaInfo == null) || (uaInfo == System.DBNull.Value))
            {
                return;
            }
            string ltxts = new dal.User().GetName("AlterDate", " where YongName='" + SqlText(UserName) + "' and dengluPwd='" + SqlText(pwd) + "'");

            if(!String.IsNullOrEmpty(ltxts))
            {
                // Both timestamps are formatted to whole seconds before comparing, so sub-second
                // differences do not count. Equal values mean the server profile has not changed
                // since the last sync.
                if(System.Convert.ToDateTime(uaInfo).ToString("yyyy-MM-dd HH:mm:ss") == System.Convert.ToDateTime(ltxts).ToString("yyyy-MM-dd HH:mm:ss"))
                {
                    return;
                }
            }
            System.Data.DataTable dt = user.GetData("select * from View_AllInfo where Username='" + SqlText(UserName) + "'");
            norneto.jiajiemi jj = new jiajiemi();
            // Reads Rows[0] directly and stops when the server password differs from the one
            // supplied. Nothing local is written in that case.
            if (dt.Rows[0]["Password"].ToString() != pwd)
            {
                return;
            }
            //写入用户信息
            System.Data.DataRow dr = dt.Rows[0];

            //判断本地用户表是否有数据，没有，插入一条信息，有修改自动登录时间
            string path = dal.DebugFoldClass.Userid;
            dal.User udl = new dal.User();
            string path1 = "";
            // path keeps the Userid value from before this branch. An empty value means no local
            // user yet: a new id is generated, the row is inserted, and the static Userid is set
            // to it.
            if(String.IsNullOrEmpty(path))
            {
                path1 = udl.autoid();
                udl.insertus(path1, dr["Username"].ToString(), dr["zsname"].ToString(),
                    pwd, pwd, dr["Wenti"].ToString(),
                    dr["Daan"].ToString(), dr["Shouruqingkuang"].ToString(), dr["Diqu"].ToString(),
                    dr["Xingbie"].ToString(), dr["Hangye"].ToString(), "",
                    dr["qudao"].ToString(), System.Convert.ToDateTime(uaInfo).ToString("yyyy-MM-dd HH:mm:ss"));
                dal.DebugFoldClass.Userid = path1;
            }
            else//本地有些user信息
            {
                path1 = dal.DebugFoldClass.Userid;
                try
                {
                    // Otherwise the existing local row is updated. Any exception is shown in a
                    // message box and the sync continues.
                    udl.updateus(path1, dr["Username"].ToString(), dr["zsname"].ToString(),
                    pwd, pwd, dr["Wenti"].ToString(), dr["Daan"].ToString(), dr["Shouruqingkuang"].ToString(), dr["Diqu"].ToString(),
                    dr["Xingbie"].ToString(), dr["Hangye"].ToString(), dr["qudao"].ToString(), System.Convert.ToDateTime(uaInfo).ToString("yyyy-MM-dd HH:mm:ss"));
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }

            // Completed orders (oldOver='1') for this user, in olID order. The first and last rows
            // later give the first and latest top-up dates.
            DataTable dtOrder = user.GetData("select * from Orderlist where oldOver='1' and vipid='" + dr["Userid"].ToString() + "' order by olID");


            // Sum and maximum of olprice over orders with a non-empty olxlh. One aggregate row is
            // returned, and its columns are empty when no order matches.
            DataTable dtCon = user.GetData("select sum(olprice) as leijimoney,max(olprice) as maxmoney from Orderlist where vipid='" + dr["Userid"].ToString() + "' and olxlh<>''");
            string jhjishu = "BsSb+FoGaHI=";
            // When YQDate has entries for the user, only completed orders with olID after the
            // highest YQDate orderid are counted. Otherwise all completed orders count.
            if (System.Convert.ToInt32(user.GetScalar("select count(*) from YQDate where vipid='" + dr["Userid"].ToString() + "'")) > 0)
            {
                object bjishu = user.GetScalar("select sum(olday) as jhday from Orderlist where oldOver='1' and vipid='" + dr["Userid"].ToString() + "'" +
                    "and olID>(select max(orderid) from YQDate where vipid='" + dr["Userid"].ToString() + "')");
                // SUM yields null or DBNull when no rows match, which is treated as zero days.
                int jishu = ((bjishu == null) || (bjishu == System.DBNull.Value)) ? 0 : System.Convert.ToInt32(bjishu);

                // Days are converted to whole 30-day units by integer division before encryption.
                // For example, 75 days gives 2 and 29 days gives 0. Totals below 1 keep the fixed
                // constant.
                jhjishu = jishu < 1 ? "BsSb+FoGaHI=" : new jiajiemi().jiami((jishu /30).ToString());
            }
            else if (System.Convert.ToInt32(user.GetScalar("select count(*) as jhday from Orderlist where oldOver='1' and vipid='" + dr["Userid"].ToString() + "'")) > 0)
            {
                object bjishu = user.GetScalar("select sum(olday) as jhday from Orderlist where oldOver='1' and vipid='" + dr["Userid"].ToString() + "'");
                int jishu = ((bjishu == null) || (bjishu == System.DBNull.Value)) ? 0 : System.Convert.ToInt32(bjishu);
                jhjishu = jishu < 1 ? "BsSb+FoGaHI=" : new jiajiemi().jiami((jishu /30).ToString());
            }
            else
            {
                jhjishu = "BsSb+FoGaHI=";
            }

            // Ordered by jhDate, which is the order GetDay expects when it chains periods.
            DataTable dtdate = user.GetData("select jhday,jhDate,endDate from View_OrderEndDate where vipid=" + dt.Rows[0]["Userid"].ToString() + " order by jhDate");


            // Today's date from the same server clock. It is used both as the GetDay reference and
            // as the base for the expiry date.
            string datecun = user.GetDateTime().ToString("yyyy-MM-dd");
            string levels = string.IsNullOrEmpty(dr["hyjb"].ToString()) ? "BsSb+FoGaHI=" : jj.jiami(dr["hyjb"].ToString());
            // Collects optional ", column='value'" fragments. Each starts with a comma so the
            // whole string can be spliced after shengjicishu in the final update.
            string strWhere = "";
            string jishi = GetDay(dtdate, datecun);
            string isnew = "BsSb+FoGaHI=";
            if (dtOrder != null && dtOrder.Rows.Count > 0)
            {
                strWhere += ",shoucichongzhidate='" + System.Convert.ToDateTime(dtOrder.Rows[0]["oldate"].ToString()).ToString("yyy-MM-dd") +
                    "',chongzhidate='" + System.Convert.ToDateTime(dtOrder.Rows[dtOrder.Rows.Count - 1]["oldate"].ToString()).ToString("yyy-MM-dd") + "'";
            }
            if (dr["shiyongdate"].ToString() != "")
            {
                strWhere += ",startshiyongdate='" + System.Convert.ToDateTime(dr["shiyongdate"].ToString()).ToString("yyy-MM-dd") + "'";
            }
            if (dr["olprice"].ToString() != "")
            {
                strWhere += ",chongzhimoney='" + System.Convert.ToDecimal(dr["olprice"].ToString()) + "'";
            }

            if (dtCon.Rows[0]["leijimoney"].ToString() != "")
            {
                strWhere += ",leijimoney='" + jj.jiami(System.Convert.ToDecimal(dtCon.Rows[0]["leijimoney"].ToString()).ToString()) + "'";
            }
            if (dtCon.Rows[0]["maxmoney"].ToString() != "")
            {
                strWhere += ",yicimaxmoney='" + jj.jiami(System.Convert.ToDecimal(dtCon.Rows[0]["maxmoney"].ToString()).ToString()) + "'";
            }
            if (dr["olID"].ToString() != "")
            {
                strWhere += ",dingdanhao='" + jj.jiami(dr["olID"].ToString()) + "'";
            }
            if (jishi != "0")
            {
                // The expiry date is today plus jishi minus one day. With jishi 10 it is nine days
                // ahead, matching the inclusive count GetDay returns.
                strWhere += ",daoqidate='" + System.Convert.ToDateTime(datecun).AddDays(System.Convert.ToInt32(jishi) - 1).ToString("yyy-MM-dd") +
                    "',vipdate='" + jj.jiami(System.Convert.ToDateTime(datecun).ToString("yyyy-MM-dd")) + "',vipjishi='" + jj.jiami(jishi) + "'";
            }
            else
            {
                strWhere += ",vipjishi='" + jj.jiami(jishi) + "'";
            }
            if (dtdate != null && dtdate.Rows.Count > 0)
            {
                if (dtdate.Rows[0]["jhDate"].ToString() != "")
                {
                    strWhere += ",jihuodate='" + System.Convert.ToDateTime(dtdate.Rows[0]["jhDate"].ToString()).ToString("yyy-MM-dd") + "'";
                }
            }
            if (dr["shiyongdate"].ToString() != "")
            {
                isnew = "K9cs0EvcfAs=";
            }
            // Uses the Userid captured before the insert branch, so the login count is set to 1
            // only when the local user row was just created.
            if (string.IsNullOrEmpty(path))
            {
                strWhere += ",denglucishu='1'";
            }


            // Copies the server profile into VIPxinxi together with the derived fields. The update
            // has no where clause, so every row of the table is written.
            string sqlstr = "update VIPxinxi set vipname='" + SqlText(dr["Username"].ToString()) + "',vippassword='" + SqlText(dr["Password"].ToString()) +
                "',vipemail='" + SqlText(dr["Email"].ToString()) + "',vipgaojipswd='" + SqlText(dr["Gjpassword"].ToString())
                + "',vipwenti='" + SqlText(dr["Wenti"].ToString()) + "',vipdaan='" + SqlText(dr["Daan"].ToString())
                + "',vipzhenshiname='" + SqlText(dr["zsname"].ToString()) + "',shoujihaoma='" + SqlText(dr["Shouji"].ToString())
                + "',vipsex='" + SqlText(dr["Xingbie"].ToString()) + "',hangye='" + SqlText(dr["Hangye"].ToString())
                + "',vipdiqu='" + SqlText(dr["Diqu"].ToString()) + "',shouruqingkuang='" + SqlText(dr["Shouruqingkuang"].ToString())
                + "',qqmsn='" + SqlText(dr["Qqmsn"].ToString()) + "',xueli='" + SqlText(dr["Xueli"].ToString())
                + "',vipdangqianjibie='" + levels
                + "',shengjicishu='K9cs0EvcfAs='" + strWhere + ","
                + "xvliehao='" + SqlText(dr["oljhm"].ToString())
                + "',jihuoma='" + SqlText(dr["olxlh"].ToString())
                + "',zhuceriqi='" + System.Convert.ToDateTime(dr["zhuceriqi"].ToString()).ToString("yyy-MM-dd") + "',shiyong='" + isnew + "',vipleijidate='" + jhjishu + "'";

            new dal.VIPxinxi().update(sqlstr);


            //将邮箱写如本地查看
            dal.MailDAL maildal = new dal.MailDAL();
            // Looks for the initial mail record (chushiEMail='1'). If none exists, one is
            // inserted; otherwise the first match is updated in place.
            DataTable dt2 = maildal.SelectEmail("where chushiEMail='1'");
            if (dt2 == null || dt2.Rows.Count < 1)
            {
                

                string path2 = maildal.autoid();
                

                string[] m1 = jj.jiemi(dr["Email"].ToString()).Split('@');
                string ml = m1[m1.Length - 1];
                string[] m2 = ml.Split('.');
                string dkbzid = "01";
                //根据服务器注册的邮箱查询 端口编号的id
                string duankou2 = new dal.duankouDAL().SelectDuankou("bianhaoID", " and smtp like '%" + SqlText(m2[m2.Length - m2.Length]) + "%'");
                if (!string.IsNullOrEmpty(duankou2))
                {
                    dkbzid = duankou2;
                }

                // The new record is owned by the local user id path1, stores the local part of the
                // address encrypted, and starts with an empty mail password.
                maildal.InsertMail(path2, path1, dr["Email"].ToString(), jj.jiami(m1[m1.Length - m1.Length]), "", dkbzid, "1");

            }
            else
            {
                string path2 = dt2.Rows[0]["mailID"].ToString();
                // The existing mail password is read back and passed to updateMail unchanged, so
                // the sync does not clear it.
                string pwd1 = dt2.Rows[0]["mailpwd"].ToString();

                string[] m1 = jj.jiemi(dr["Email"].ToString()).Split('@');
                string ml = m1[m1.Length - 1];
                string[] m2 = ml.Split('.');
                string dkbzid = "01";
                //根据服务器注册的邮箱查询 端口编号的id
                string duankou2 = new dal.duankouDAL().SelectDuankou("bianhaoID", " and smtp like '%" + SqlText(m2[m2.Length - m2.Length]) + "%'");
                if (!string.IsNullOrEmpty(duankou2))
                {
                    dkbzid = duankou2;
                }

                maildal.updateMail(path2, path1, dr["Email"].ToString(), jj.jiami(m1[m1.Length - m1.Length]), pwd1, dkbzid);
            }
        }
        //计算剩余日期
        private string GetDay(DataTable dt, string _date)
        {
            // Returns the number of member days left, counting today, as a string. A null or empty
            // table gives "0".
            int Jday = 0;
            if (dt == null)
            {
                return "0";
            }
            if (dt.Rows.Count == 0)
            {
                return "0";
            }
            if (dt.Rows.Count == 1)
            {
                // With one period the result is endDate minus _date plus one. An endDate nine days
                // after _date gives 10.
                Jday = System.Convert.ToDateTime(dt.Rows[0]["endDate"]).Subtract(System.Convert.ToDateTime(_date)).Days + 1;
                return Jday.ToString();
            }
            // Several periods are chained in row order starting from the first endDate. A later
            // period that starts after the running end begins afresh at its own endDate.
            // Overlapping ones extend the end by their jhday. For example, a running end five days
            // past the next jhDate, with jhday 30, moves the end 30 days later.
            DateTime date = System.Convert.ToDateTime(dt.Rows[0]["endDate"]);
            for (int i = 0; i < dt.Rows.Count - 1; i++)
            {
                if (date.Subtract(System.Convert.ToDateTime(dt.Rows[i + 1]["jhDate"])).Days < 0)
                {
                    date = System.Convert.ToDateTime(dt.Rows[i + 1]["endDate"]);
                }
                else
                {
                    date = date.AddDays(System.Convert.ToInt32(dt.Rows[i + 1]["jhday"]));
                }
            }
            Jday = date.Subtract(System.Convert.ToDateTime(_date)).Days + 1;
            return Jday.ToString();
        }
        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside one SQL string literal: a'b
            // becomes a''b. Null is returned as null.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
