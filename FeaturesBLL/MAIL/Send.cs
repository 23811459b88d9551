/*
 * Sends one plain-text, high-priority mail through an SMTP server over SSL and reports success as
 * a boolean.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace FeaturesBLL.MAIL
{
    public class Send
    {
        /// <summary>
        /// account needs at least three entries: user name, password and SMTP host, in that order.
        /// The subject gets ":" and the current local time appended, and the body gets a fixed
        /// label before fc. Only SmtpException becomes false; other failures, such as a malformed
        /// address, still throw.
        /// </summary>
        public static bool SendMail(string[] account, string addresser, string receiver, string Title, string fc)
        {
            string sender = account[0]; string Password = account[1]; string host = account[2];
            using (MailMessage mail = new MailMessage())
            {
                //获取或设置收件人
                mail.To.Add(receiver);
                mail.From = new MailAddress(addresser, "优化助手发送", System.Text.Encoding.UTF8);
                mail.Subject = Title + ":" + DateTime.Now.ToLocalTime();
                mail.SubjectEncoding = System.Text.Encoding.UTF8;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("优化助手显示信息为：：\n" + fc);
                mail.Body = sb.ToString();
                mail.BodyEncoding = System.Text.Encoding.UTF8;
                mail.IsBodyHtml = false;
                mail.Priority = MailPriority.High;
                using (SmtpClient client = new SmtpClient())
                {

                    //邮箱账号密码
                    client.Credentials = new NetworkCredential(sender, Password);
                    // smtp服务器
                    client.Host = host;
                    client.EnableSsl = true;
                    try
                    {
                        client.Send(mail);
                        return true;

                    }
                    catch (SmtpException)
                    {
                        return false;
                    }
                }
            }
        }
    }
}
