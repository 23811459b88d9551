/*
 * Maps the running OS to a short Windows release name by checking the platform first and then the
 * major.minor version pair, and falls back to the raw version string.
 */
using System;

namespace 开心小说阅读器.BLL
{
    /// <summary>
    /// 操作系统信息
    /// </summary>
    class GetOSystem
    {
        /// <summary>
        /// 获得 Windows 版本名称（如 Windows7），非 Windows 系统返回平台名称
        /// </summary>
        /// <returns>版本名称</returns>
        public static string GetWindows()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform != PlatformID.Win32NT) { return os.Platform.ToString(); }
            // The key joins major and minor, so version 6.1 becomes "6.1" and returns "Windows7".
            // Any pair not listed, such as "6.4", falls through to os.VersionString.
            switch (os.Version.Major + "." + os.Version.Minor)
            {
                case "5.1": return "WindowsXP";
                case "6.0": return "WindowsVista";
                case "6.1": return "Windows7";
                case "6.2": return "Windows8";
                case "6.3": return "Windows8.1";
                case "10.0": return "Windows10";
            }
            return os.VersionString;
        }
    }
}
