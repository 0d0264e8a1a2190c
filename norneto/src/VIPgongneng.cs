/*
 * Keeps the local VIPxinxi membership record in step with the remote server. DownXinXi checks an
 * account against server views and order tables, then writes profile, payment and remaining-day
 * data into VIPxinxi with one UPDATE. yanqi, denglu and vipdqtishi read and adjust counters in
 * that record and may open the expiry form. Many stored values are encrypted with jiajiemi, so
 * they are decrypted with jiemi before arithmetic or comparison and re-encrypted with jiami before
 * writing. Server work is attempted only after serverlianjie returns "OK"; ExecuteTongBu replays
 * SQL queued in a local XML file, and HY builds a help link carrying the encrypted admin
 * credentials from userpsword.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using dal;
using DbHeapPer;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Xml;
using System.Drawing.Imaging;


namespace norneto
{
    /// <summary>
    /// Holds no record data of its own: every method creates fresh DAL objects and reads or writes
    /// the database directly, so instances can be created freely.
    /// </summary>
    public class VIPgongneng
    {
        /// <summary>
        /// Loading form created and shown by dengdaifrom; it is replaced on every call.
        /// </summary>
        private Frm_DLloading fld;
        private Thread trd = null;
        /// <summary>
        /// Last result of ServerSql.serverlianjie seen by DownXinXi, where "OK" means the server is
        /// reachable.
        /// </summary>
        private string SFCG = "";

        /// <summary>
        /// CheckForIllegalCrossThreadCalls is static, so setting it here changes the behaviour of
        /// every control in the process, not only controls used by this instance.
        /// </summary>
        public VIPgongneng()
        {
            //关闭这个属性 否则不能继续操作 你想想 ： 当A线程正在使用Create这个块控件 但是又从B      线程去操作它 就是这样报错的   
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// ShowDialog blocks the calling thread until the loading form closes, so this is meant to
        /// run on its own thread.
        /// </summary>
        private void dengdaifrom()
        {
            fld = new Frm_DLloading();
            fld.ShowDialog();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string zhuanyi(string _zhi)
        {
            // A null input is returned as null; otherwise each quote is doubled, e.g. O'Neil
            // becomes O''Neil, so the value can sit inside a single-quoted SQL literal.
            return _zhi == null ? _zhi : _zhi.Replace("'", "''");
        }


        /// <summary>
        /// 延期
        /// </summary>
        /// <returns></returns>
        public bool yanqi()
        {
            // Callers get true on every path that leaves the record unchanged (no connection, or
            // fewer than six counted months) and false only after the seven-day extension has been
            // written.
            ServerSql ss = new ServerSql();
            string s = ss.serverlianjie();
            if (s == "OK")
            {
                VIPxinxi vx = new VIPxinxi();
                jiajiemi jj = new jiajiemi();
                string vi = vx.selectstr("vipleijidate", "");
                // A missing counter counts as 0 and so falls into the refusal branch; a decrypted
                // value that is not an integer makes Convert.ToInt32 throw.
                vi = string.IsNullOrEmpty(vi) ? "0" : jj.jiemi(vi);
                // The month count compared here is produced by DownXinXi as paid days divided by
                // 30.
                if (Convert.ToInt32(vi) < 6)
                {
                    MessageBox.Show("您本次延期申请成功，连续支付6个月期以上的会员可享受【申请延期7日】的免费服务！");
                    return true;
                }
                string js = vx.selectstr("vipjishi", "");
                js = string.IsNullOrEmpty(js) ? "0" : jj.jiemi(js);
                // Example: vipjishi decrypting to "20" becomes "27" and is encrypted again before
                // being stored.
                js = (Convert.ToInt32(js) + 7).ToString();
                // vipleijidate is overwritten with the same fixed encrypted constant DownXinXi
                // uses as its default, so a further extension needs a new count from the server.
                vx.update("update VIPxinxi set vipjishi='" + jj.jiami(js) + "',vipleijidate='" + "BsSb+FoGaHI=" + "'");
                MessageBox.Show("申请延期成功！");
                string qq = "insert into YQDate(orderid,jhDate,vipid) values ('" + vx.selectstr("dingdanhao", "") + "','" + DateTime.Now + "'," + ss.QuerySTR("select * from Userinfo where Username='" + zhuanyi(vx.selectstr("vipname", "")) + "'") + "')";
                return false;
            }
            MessageBox.Show("申请延期失败！");
            return true;
        }

        /// <summary>
        /// 登录工作
        /// </summary>
        public void denglu()
        {
            VIPxinxi vx = new VIPxinxi();
            string s = vx.selectstr("denglucishu", "");
            // The login counter is kept as plain text, not encrypted: empty gives 1, "5" gives 6.
            int i = string.IsNullOrEmpty(s) ? 1 : Convert.ToInt32(s) + 1;
            vx.update("update VIPxinxi set denglucishu='" + i + "',shangcidengludate='" + DateTime.Now.ToString("yyyy-MM-dd") + "'");
            // The expiry check runs after the counter and last login date are saved.
            vipdqtishi();
        }

        /// <summary>
        /// 会员到期登陆时提示
        /// </summary>
        public void vipdqtishi()
        {
            VIPxinxi vx = new VIPxinxi();
            jiajiemi jj = new jiajiemi();
            // An empty first-recharge date is treated as never having paid, so only the trial flag
            // decides whether the expiry form opens.
            if (string.IsNullOrEmpty(vx.selectstr("shoucichongzhidate", "")))
            {
                //说明未充值过
                //判断试用是否为1
                string sy = vx.selectstr("shiyong", "");
                // The trial flag is stored encrypted; only a decrypted value of exactly "1" opens
                // the form.
                sy = string.IsNullOrEmpty(sy) ? "0" : jj.jiemi(sy);
                if (sy == "1")
                {
                    Frm_VIPdaoqitishi fv = new Frm_VIPdaoqitishi();
                    fv.Show();
                }
            }
            else
            {
                string js = vx.selectstr("vipjishi", "");
                js = string.IsNullOrEmpty(js) ? "0" : jj.jiemi(js);
                // Zero remaining days opens nothing; any other value up to 15, including
                // negatives, opens the form. Example: "15" and "-3" show it, "16" does not.
                if (js != "0")
                {
                    if (Convert.ToInt32(js) <= 15)
                    {
                        Frm_VIPdaoqitishi fv = new Frm_VIPdaoqitishi();
                        // Show is non-modal, so login continues while the reminder is open.
                        fv.Show();
                    }
                }
            }
        }

        /// <summary>
        /// 同步到服务器数据
        /// </summary>
        public void ExecuteTongBu()
        {
            // Statements are queued in this file beside the executable; when the file is absent
            // nothing happens.
            string path = Application.StartupPath + "\\JMdatatongbu.xml";
            if (File.Exists(path))
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, DTDs or external entities referenced by the file are not
                // fetched while loading.
                xml.XmlResolver = null;
                xml.Load(path);
                XmlNodeList xnl = xml.SelectNodes("JMdatatongbu/data");
                ServerSql ss = new ServerSql();
                // The connection is tested only when there is something to send; on failure the
                // method returns before any statement runs, leaving the queue in place for a later
                // call.
                if (xnl.Count != 0)
                {
                    string zhi = ss.serverlianjie();
                    if (zhi != "OK")
                    {
                        return;
                    }
                }
                // xnl comes from the in-memory document, so changes XmlHelper.Delete makes to the
                // file on disk do not shorten this loop.
                foreach (XmlNode xm in xnl)
                {
                    // Each queued node carries a complete SQL statement in its Value attribute,
                    // executed as is.
                    ss.ExecuteSql(xm.Attributes["Value"].Value);
                    XmlHelper.Delete(path, "JMdatatongbu/data", "");
                }
            }
        }

        /// <summary>
        /// 得到账号密码
        /// </summary>
        public string userpsword()
        {
            // Uses the first row flagged pdadmin='1'; the stored password is decrypted, joined to
            // the name as "name:password", and the pair encrypted as one token. With no admin row
            // the result is "".
            User us = new User();
            DataTable dt = us.UserFill("*", "where pdadmin='1'");
            string pd = "";
            if (dt.Rows.Count != 0)
            {
                jiajiemi jm = new jiajiemi();
                pd = jm.jiami(dt.Rows[0]["YongName"].ToString() + ":" + jm.jiemi(dt.Rows[0]["dengluPwd"].ToString()));
            }
            return pd;
        }

        /// <summary>
        /// 得到后缀的地址
        /// </summary>
        /// <param name="_zhi"></param>
        public string HY(string _zhi)
        {
            // Looks up the key in the help XML under DebugFoldClass.Url; an unknown key or empty
            // value yields "" and no credentials are read.
            string path = DebugFoldClass.Url + "/JMvip/JMvipHelp.xml";
            string zhi = XmlHelper.Read(path, _zhi, "value");
            if (string.IsNullOrEmpty(zhi))
            {
                return "";
            }
            User us = new User();
            DataTable dt = us.UserFill("*", "where pdadmin='1'");
            string pd = userpsword();
            // EscapeDataString percent-encodes characters such as +, / and = that the encrypted
            // token may contain, so the token survives as one query value.
            return zhi + "?id=" + Uri.EscapeDataString(pd);
        }

        /// <summary>
        /// 计算要加几天
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="_date"></param>
        /// <returns></returns>
        public string GetDay(DataTable dt, string _date)
        {
            // Returns the remaining days counted inclusively from _date, as a string; "0" for a
            // null or empty table.
            int i = 0;
            if (dt == null)
            {
                return "0";
            }
            else if (dt.Rows.Count == 0)
            {
                return "0";
            }
            else if (dt.Rows.Count == 1)
            {
                //只有一行数据
                i = Convert.ToDateTime(dt.Rows[0]["endDate"]).Subtract(Convert.ToDateTime(_date)).Days + 1;
                return i.ToString();
            }
            else
            {
                // Rows must be ordered by jhDate, as DownXinXi requests. jhdq is the running end
                // of cover, starting at the first row's endDate.
                DateTime jhdq = Convert.ToDateTime(dt.Rows[0]["endDate"]);
                for (int j = 0; j < dt.Rows.Count - 1; j++)
                {
                    // A negative gap means the next order was activated after cover had lapsed, so
                    // cover restarts at that order's own endDate; otherwise its jhday is stacked
                    // onto the running end. TimeSpan.Days truncates, so a gap under one full day
                    // counts as overlap.
                    if (jhdq.Subtract(Convert.ToDateTime(dt.Rows[j + 1]["jhDate"])).Days < 0)
                    {
                        jhdq = Convert.ToDateTime(dt.Rows[j + 1]["endDate"]);
                    }
                    else
                    {
                        // Example: cover ending on day 30 plus an order activated on day 20 with
                        // jhday 30 ends on day 60; a later order activated on day 90 with endDate
                        // day 120 restarts cover at day 120.
                        jhdq = jhdq.AddDays(Convert.ToInt32(dt.Rows[j + 1]["jhday"]));
                    }
                }
                i = jhdq.Subtract(Convert.ToDateTime(_date)).Days+1;
                return i.ToString();
            }
        }

        /// <summary>
        /// 下载信息
        /// </summary>
        /// <param name="_uid">当前登陆账号</param>
        /// <param name="_SFTSMessage">是否提示</param>
        /// <param name="_names">帐号名</param>
        /// <param name="_pwd">密码</param>
        public string DownXinXi(string _uid, bool _SFTSMessage, string _names, string _pwd, bool _SFDownQBXinXi)
        {
            // Returns "成功" after a successful sync, "不成功" for a missing account or wrong password,
            // and "连接失败" when the server cannot be reached.
            ServerSql ss = new ServerSql();
            SFCG = ss.serverlianjie();
            if (SFCG == "OK")
            {
                #region 实例化索引类
                User us = new User();
                VIPxinxi vx = new VIPxinxi();
                MailDAL ma = new MailDAL();
                duankouDAL deepDAL = new duankouDAL();
                jiajiemi jiemi = new jiajiemi();
                #endregion

                DataTable dt = new DataTable();
                string jiamipd = "";
                string yqs = "";
                //获取当前UID的账号与密码
                if (_names == "" && _pwd == "" && _uid != "")
                {
                    DataTable dtuser = us.UserFill("YongName,dengluPwd", "where bianhao='" + zhuanyi(_uid) + "'");
                    dt = ss.SecectUsers("select * from View_AllInfo where Username='" + zhuanyi(dtuser.Rows[0]["YongName"].ToString()) + "'");
                    jiamipd = dtuser.Rows[0]["dengluPwd"].ToString();
                }
                else
                {
                    dt = ss.SecectUsers("select * from View_AllInfo where Username='" + zhuanyi(_names) + "'");
                    jiamipd = jiemi.jiami(_pwd);
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Paid orders sorted by olID: the first row supplies the first recharge date
                    // and the last the latest one.
                    DataTable dtold = ss.SecectUsers("select * from Orderlist where oldOver='1' and vipid='" + dt.Rows[0]["Userid"].ToString() + "' order by olID");
                    // Total and largest payment, counting only orders with a non-empty olxlh.
                    DataTable dtleijiandqq = ss.SecectUsers("select sum(olprice) as leijimoney,max(olprice) as maxmoney from Orderlist where vipid='" + dt.Rows[0]["Userid"].ToString() + "' and olxlh<>''");

                    // With extension records, only paid days after the latest extension's order
                    // count; otherwise all paid days do. Integer division by 30 turns days into
                    // months, e.g. 200 days gives 6, exactly the threshold yanqi accepts.
                    if (Convert.ToInt32(ss.QuerySTR("select count(*) from YQDate where vipid='" + dt.Rows[0]["Userid"].ToString() + "'")) > 0)
                    {
                        string jhdays = ss.QuerySTR("select sum(olday) as jhday from Orderlist where oldOver='1' and vipid='" + dt.Rows[0]["Userid"].ToString() + "'and olID>(select max(orderid) from YQDate where vipid='" + dt.Rows[0]["Userid"].ToString() + "')");
                        yqs = string.IsNullOrEmpty(jhdays) ? "BsSb+FoGaHI=" : jiemi.jiami((Convert.ToInt32(jhdays) / 30).ToString());
                    }
                    else
                    {
                        if (Convert.ToInt32(ss.QuerySTR("select count(*) as jhday from Orderlist where oldOver='1' and vipid='" + dt.Rows[0]["Userid"].ToString() + "'")) > 0)
                        {
                            string jhdays = ss.QuerySTR("select sum(olday) as jhday from Orderlist where oldOver='1' and vipid='" + dt.Rows[0]["Userid"].ToString() + "'");
                            yqs = string.IsNullOrEmpty(jhdays) ? "BsSb+FoGaHI=" : jiemi.jiami((Convert.ToInt32(jhdays) / 30).ToString());
                        }
                        else
                        {
                            yqs = "BsSb+FoGaHI=";
                        }
                    }
                    // Ordered by jhDate because GetDay walks the rows in sequence.
                    DataTable dqri = ss.SecectUsers("select jhday,jhDate,endDate from View_OrderEndDate where vipid=" + dt.Rows[0]["Userid"].ToString() + " order by jhDate");
                    // The server password is compared with the encrypted local or typed password;
                    // both must be encrypted the same way to match.
                    if (dt.Rows[0]["Password"].ToString() == jiamipd)
                    {
                        // The server's date, not the local clock, is the reference for remaining
                        // days and expiry.
                        string todatestr = ss.getdate();
                        string emailuid = us.autoid();
                        string mimas = "";
                        if (dt.Rows[0]["Gjpassword"].ToString() != "")
                        {
                            mimas = dt.Rows[0]["Gjpassword"].ToString();
                        }
                        //修改Users文件内容
                        us.UpdateUser("alter table [Users] alter column [sssf] string(30)");

                        if (_SFDownQBXinXi)
                        {
                        }

                        string vipjibie = string.IsNullOrEmpty(dt.Rows[0]["hyjb"].ToString()) ? "BsSb+FoGaHI=" : jiemi.jiami(dt.Rows[0]["hyjb"].ToString());
                        string _String = "";
                        

                        // Remaining days as of the server date, used below for vipjishi and
                        // daoqidate.
                        string jhday = GetDay(dqri, todatestr);
                        string vipleijidate = "BsSb+FoGaHI=";

                        //充值信息
                        if (dtold != null && dtold.Rows.Count>0)
                        {
                            // _String collects optional ", column='value'" fragments, each
                            // starting with a comma so it can be appended after shengjicishu; a
                            // column is only included when the server value is non-empty,
                            // otherwise the local value stays as it was.
                            _String = ",shoucichongzhidate='" + Convert.ToDateTime(dtold.Rows[0]["oldate"].ToString()).ToString("yyy-MM-dd") + "',chongzhidate='" + Convert.ToDateTime(dtold.Rows[dtold.Rows.Count - 1]["oldate"].ToString()).ToString("yyy-MM-dd") + "'";
                        }

                        //开始使用
                        if (dt.Rows[0]["shiyongdate"].ToString() != "")
                        {
                            _String = _String + ",startshiyongdate='" + Convert.ToDateTime(dt.Rows[0]["shiyongdate"].ToString()).ToString("yyy-MM-dd") + "'";
                        }
                        //充值的钱
                        if (dt.Rows[0]["olprice"].ToString() != "")
                        {
                            _String = _String + ",chongzhimoney='" + Convert.ToDecimal(dt.Rows[0]["olprice"].ToString()) + "'";
                        }
                        //totalleijimony
                        if (dtleijiandqq.Rows[0]["leijimoney"].ToString() != "")
                        {
                            _String = _String + ",leijimoney='" + jiemi.jiami(Convert.ToDecimal(dtleijiandqq.Rows[0]["leijimoney"].ToString()).ToString()) + "'";
                        }
                        //yicimaxmoney
                        if (dtleijiandqq.Rows[0]["maxmoney"].ToString() != "")
                        {
                            _String = _String + ",yicimaxmoney='" + jiemi.jiami(Convert.ToDecimal(dtleijiandqq.Rows[0]["maxmoney"].ToString()).ToString()) + "'";
                        }
                        //dingdanhao
                        if (dt.Rows[0]["olID"].ToString() != "")
                        {
                            _String = _String + ",dingdanhao='" + jiemi.jiami(dt.Rows[0]["olID"].ToString()) + "'";
                        }

                        //vipjishi
                        if (jhday != "0")
                        {
                            // Expiry date is today plus jhday minus one, matching GetDay's
                            // inclusive count: jhday 1 expires today.
                            _String = _String + ",daoqidate='" + Convert.ToDateTime(todatestr).AddDays(Convert.ToInt32(jhday) - 1).ToString("yyy-MM-dd") + "',vipdate='" + jiemi.jiami(Convert.ToDateTime(todatestr).ToString("yyyy-MM-dd")) + "',vipjishi='" + jiemi.jiami(jhday) + "'";
                        }
                        else
                        {
                            // With no remaining days only vipjishi is written, so the previous
                            // expiry date is kept.
                            _String = _String + ",vipjishi='" + jiemi.jiami(jhday) + "'";
                        }

                        if (dqri != null && dqri.Rows.Count > 0)
                        {
                            if (dqri.Rows[0]["jhDate"].ToString() != "")
                            {
                                _String = _String + ",jihuodate='" + Convert.ToDateTime(dqri.Rows[0]["jhDate"].ToString()).ToString("yyy-MM-dd") + "'";
                            }
                        }

                        if (dt.Rows[0]["shiyongdate"].ToString() != "")
                        {
                            // This variable is written to the shiyong column, which vipdqtishi
                            // decrypts and compares with "1"; it switches to the second constant
                            // only when the server has a trial start date.
                            vipleijidate = "K9cs0EvcfAs=";
                        }

                        // A full download or an explicit name/password login resets the login
                        // counter to 1.
                        if (_SFDownQBXinXi||(_names!="" && _pwd!=""))
                        {
                            _String += ",denglucishu='1'";
                        }  

                        // The UPDATE has no WHERE clause, so every row of VIPxinxi receives these
                        // values; text fields pass through zhuanyi so quotes cannot end the
                        // literal early.
                        string st = "update VIPxinxi set vipname='" + zhuanyi(dt.Rows[0]["Username"].ToString())
                            + "',vippassword='" + zhuanyi(dt.Rows[0]["Password"].ToString()) + "',vipemail='" + zhuanyi(dt.Rows[0]["Email"].ToString())
                            + "',vipgaojipswd='" + zhuanyi(dt.Rows[0]["Gjpassword"].ToString()) + "',vipwenti='" + zhuanyi(dt.Rows[0]["Wenti"].ToString())
                            + "',vipdaan='" + zhuanyi(dt.Rows[0]["Daan"].ToString()) + "',vipzhenshiname='" + zhuanyi(dt.Rows[0]["zsname"].ToString())
                            + "',shoujihaoma='" + zhuanyi(dt.Rows[0]["Shouji"].ToString()) + "',vipsex='" + zhuanyi(dt.Rows[0]["Xingbie"].ToString())
                            + "',hangye='" + zhuanyi(dt.Rows[0]["Hangye"].ToString()) + "',vipdiqu='" + zhuanyi(dt.Rows[0]["Diqu"].ToString()) + "',shouruqingkuang='" + zhuanyi(dt.Rows[0]["Shouruqingkuang"].ToString())
                            + "',qqmsn='" + zhuanyi(dt.Rows[0]["Qqmsn"].ToString()) + "',xueli='" + zhuanyi(dt.Rows[0]["Xueli"].ToString())
                            + "',vipdangqianjibie='" + vipjibie + "',shengjicishu='" + "K9cs0EvcfAs=" + "'" + _String
                            + ",xvliehao='" + zhuanyi(dt.Rows[0]["oljhm"].ToString()) + "',jihuoma='" + zhuanyi(dt.Rows[0]["olxlh"].ToString()) + "',zhuceriqi='" + Convert.ToDateTime(dt.Rows[0]["zhuceriqi"].ToString()).ToString("yyy-MM-dd") + "',shiyong='" + vipleijidate + "',vipleijidate='" + yqs + "'";
                        vx.update(st);

                        // A default mail account is created only when none is flagged
                        // chushiEMail='1', so repeated downloads do not duplicate it.
                        DataTable dtemall = ma.SelectEmail("where chushiEMail='1'");
                        if (dtemall == null || dtemall.Rows.Count < 1)
                        {
                            string emi = jiemi.jiemi(dt.Rows[0]["Email"].ToString());
                            string emailid = ma.autoid();
                            string[] mailzhi = emi.Split('@');
                            // The part after the last '@' is split on dots; smtp.Length -
                            // smtp.Length is always 0, so the first label is used, e.g. a domain
                            // a.b.c searches for "a".
                            string[] smtp = mailzhi[mailzhi.Length - 1].Split('.');
                            // Port record "01" is used when no SMTP entry matches the label.
                            string duankou = "01";
                            DataTable dtdk = deepDAL.GetDuankou("where smtp like '%" + zhuanyi(smtp[smtp.Length - smtp.Length]) + "%'");
                            if (dtdk != null && dtdk.Rows.Count > 0)
                            {
                                duankou = dtdk.Rows[0]["bianhaoID"].ToString();
                            }
                            if (!_SFDownQBXinXi)
                            {
                                // On a partial download the mail account belongs to the caller's
                                // _uid; on a full download it keeps the freshly generated id.
                                emailuid = _uid;
                            }
                            // mailzhi[0] is the part before the first '@', stored encrypted as the
                            // mailbox name.
                            ma.InsertMail(emailid, emailuid, dt.Rows[0]["Email"].ToString(), jiemi.jiami(mailzhi[mailzhi.Length - mailzhi.Length]), "", duankou, "1");
                        }
                        return "成功";
                    }
                    else
                    {
                        if (_SFTSMessage)
                        {
                            MessageBox.Show("密码错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        return "不成功";
                    }
                }
                else
                {
                    if (_SFTSMessage)
                    {
                        MessageBox.Show("该帐号不存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return "不成功";
                }
            }
            return "连接失败";
        }

        /// <summary>
        /// 用来存储解密后的数据库
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="_ZidOne"></param>
        /// <param name="_ZidTwo"></param>
        /// <param name="_ZidThree"></param>
        /// <param name="_ZidFour"></param>
        /// <param name="_ZidFive"></param>
        /// <returns></returns>
        public DataTable JieMiTransform(DataTable dt, string _ZidOne, string _ZidTwo, string _ZidThree, string _ZidFour, string _ZidFive)
        {
            // Decrypts up to five named columns in place, row by row, and returns the same table
            // instance. Empty names are skipped; if all are empty the table comes back untouched,
            // and a column named twice is decrypted twice.
            if (!string.IsNullOrEmpty(_ZidOne) || !string.IsNullOrEmpty(_ZidTwo) || !string.IsNullOrEmpty(_ZidThree) ||
                !string.IsNullOrEmpty(_ZidFour) || !string.IsNullOrEmpty(_ZidFive))
            {
                jiajiemi jiemi = new jiajiemi();
                for (int finlayout = 0; finlayout < dt.Rows.Count; finlayout++)
                {
                    if (!string.IsNullOrEmpty(_ZidOne))
                    {
                        dt.Rows[finlayout][_ZidOne] = jiemi.jiemi(dt.Rows[finlayout][_ZidOne].ToString());
                    }

                    if (!string.IsNullOrEmpty(_ZidTwo))
                    {
                        dt.Rows[finlayout][_ZidTwo] = jiemi.jiemi(dt.Rows[finlayout][_ZidTwo].ToString());
                    }

                    if (!string.IsNullOrEmpty(_ZidThree))
                    {
                        dt.Rows[finlayout][_ZidThree] = jiemi.jiemi(dt.Rows[finlayout][_ZidThree].ToString());
                    }

                    if (!string.IsNullOrEmpty(_ZidFour))
                    {
                        dt.Rows[finlayout][_ZidFour] = jiemi.jiemi(dt.Rows[finlayout][_ZidFour].ToString());
                    }

                    if (!string.IsNullOrEmpty(_ZidFive))
                    {
                        dt.Rows[finlayout][_ZidFive] = jiemi.jiemi(dt.Rows[finlayout][_ZidFive].ToString());
                    }
                }
            }

            return dt;
        }
    }
}
