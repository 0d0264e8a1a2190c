using System.Net;
using System.Net.Mail;
using System.Text;

namespace norneto
{
    /// <summary>
    /// 发送邮件(SMTP)
    /// </summary>
    public static class SendEmail
    {
        /// <summary>
        /// 发送一封邮件；fujian 为附件路径，以逗号分隔
        /// </summary>
        public static void SendTEmail(string from, string to, string subject, string body, string smtp, int port,
            string userName, string pwd, string fujian)
        {
            using (MailMessage msg = new MailMessage(from, to, subject, body))
            {
                msg.SubjectEncoding = Encoding.UTF8;
                msg.BodyEncoding = Encoding.UTF8;
                foreach (string f in (fujian ?? "").Split(','))
                {
                    if (f.Trim() != "")
                        msg.Attachments.Add(new Attachment(f.Trim()));
                }
                SmtpClient client = new SmtpClient(smtp, port);
                client.Credentials = new NetworkCredential(userName, pwd);
                client.Send(msg);
            }
        }
    }

    /// <summary>
    /// 推荐邮件的标题和正文
    /// </summary>
    public class EmailZhengWen
    {
        public string biaoti(string faname)
        {
            return "您的好友" + faname + "向您推荐一款个人信息管理软件";
        }

        public string ZhengWen(string shouname, string faname)
        {
            return "亲爱的" + shouname + "：\r\n\r\n    您好！我正在使用一款个人信息管理软件，可以写日记、微记，安排日程，记账理财，" +
                "管理好友和往来单位，非常方便，推荐您也试一试。\r\n\r\n" + faname + "\r\n";
        }
    }
}
