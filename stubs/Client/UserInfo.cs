// Stand-in for the maker's account and membership server (the remote service behind Client.UserInfo).
// It keeps the server's tables (Userinfo, Orderlist, YQDate and the views View_AllInfo, View_OrderEndDate)
// in a local SQLite file named by Config.xml's appSettings key ServerConnectionString (Data Source=...),
// the same database that dal.ServerSql reaches. No orders are ever paid here: membership stays unpaid.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Mono.Data.Sqlite;

namespace Client
{
    public class UserInfo
    {
        private readonly string user;
        private readonly string pwd;

        public UserInfo(string userName, string password)
        {
            user = userName;
            pwd = password;
        }

        /// <summary>
        /// The server database file: Data Source of the ServerConnectionString setting in Config.xml (default
        /// |DataDirectory|\JMServer.JM); |DataDirectory| is the AppDomain's DataDirectory or the program folder.
        /// </summary>
        public static string DbFile
        {
            get
            {
                string con = "";
                string config = Path.Combine(Application.StartupPath, "Config.xml");
                if (File.Exists(config))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(config);
                    XmlNode n = doc.SelectSingleNode("/configuration/appSettings/add[@key='ServerConnectionString']/@value");
                    con = n == null ? "" : n.Value;
                }
                string file = "|DataDirectory|\\JMServer.JM";
                foreach (string part in con.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    {
                        file = part.Substring(eq + 1).Trim();
                    }
                }
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? Application.StartupPath;
                return file.Replace("|DataDirectory|", dir + "\\").Replace('\\', '/').Replace("//", "/");
            }
        }

        private static SqliteConnection Open()
        {
            SqliteConnection con = new SqliteConnection("Data Source=" + DbFile + ";Version=3");
            con.Open();
            using (StreamReader r = new StreamReader(typeof(UserInfo).Assembly.GetManifestResourceStream("JMServer.sql")))
            using (SqliteCommand cmd = new SqliteCommand(r.ReadToEnd(), con))
            {
                cmd.ExecuteNonQuery();
            }
            return con;
        }

        public object GetScalar(string sql)
        {
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Same as GetScalar; asked without a login.</summary>
        public object GetScalarNO(string sql)
        {
            return GetScalar(sql);
        }

        public DataTable GetData(string sql)
        {
            using (SqliteConnection con = Open())
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, con))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>The server's clock.</summary>
        public DateTime GetDateTime()
        {
            return DateTime.Now;
        }

        /// <summary>Runs an insert or update of Userinfo; {0} in it stands for the new user's Userid. Returns the rows written.</summary>
        public int Register(string sql)
        {
            using (SqliteConnection con = Open())
            {
                int at = sql.IndexOf("{0}");
                if (at >= 0)
                {
                    using (SqliteCommand id = new SqliteCommand("select ifnull(max(Userid), 0) + 1 from Userinfo", con))
                    {
                        sql = sql.Substring(0, at) + id.ExecuteScalar() + sql.Substring(at + 3);
                    }
                }
                using (SqliteCommand cmd = new SqliteCommand(sql, con))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Replays the user's queued changes (SQL statements) in one transaction, for a user whose name and password the server knows.</summary>
        public void UpUserInfo(string[] values)
        {
            using (SqliteConnection con = Open())
            {
                using (SqliteCommand check = new SqliteCommand("select count(*) from Userinfo where Username=@u and Password=@p", con))
                {
                    check.Parameters.AddWithValue("@u", user);
                    check.Parameters.AddWithValue("@p", pwd);
                    if (Convert.ToInt32(check.ExecuteScalar()) == 0)
                    {
                        throw new UnauthorizedAccessException("用户名或密码错误！");
                    }
                }
                using (SqliteTransaction tr = con.BeginTransaction())
                {
                    foreach (string sql in values)
                    {
                        using (SqliteCommand cmd = new SqliteCommand(sql, con, tr))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tr.Commit();
                }
            }
        }
    }
}
