/*
 * Checks internet reachability in two steps, a WinINet connection-state call and then one ICMP
 * ping, and turns every outcome, exceptions included, into a boolean.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.NetworkInformation;

namespace FeaturesBLL.Public
{
    public class Common
    {
        [DllImport("wininet.dll")]
        public extern static bool InternetGetConnectedState(out int conState, int reder);

         /// <summary>
         /// 检查网络是否看能打开
         /// </summary>
         /// <returns>true代表网络正常，false代表网络有问题</returns>
         /// <remarks>Ping 的地址取调用程序 appSettings 的 PingAddress，没有时用默认地址</remarks>
        public bool Network() 
        {
            try
            {
                // conn receives WinINet's connection flags, but they are not examined; only the
                // function's return value decides whether to ping.
                int conn = 0;
                //判断是否能链接到网络
                if (InternetGetConnectedState(out conn, 0))
                {
                    using (Ping lvarPingSev = new Ping())
                    {
                        PingOptions lvarPingOptions = new PingOptions();
                        lvarPingOptions.DontFragment = true;
                        string lvarPingData = string.Empty;
                        // The ping carries an empty payload and waits up to 1200 ms; a timeout or
                        // any status other than Success returns false.
                        byte[] lvarBuffer = Encoding.ASCII.GetBytes(lvarPingData);
                        int lvarTimeout = 1200;
                        PingReply lvarReply = lvarPingSev.Send(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["PingAddress"] ?? "123.125.114.144"), lvarTimeout, lvarBuffer, lvarPingOptions);
                        if (lvarReply.Status == IPStatus.Success)
                        {
                            return true;
                        }
                        return false;
                    }
                }
                return false;
            }
            catch
            {
                // A PingAddress value that IPAddress.Parse rejects, or a failing ping, throws and
                // ends up here as false.
                return false;
            }
        }
    }
}
