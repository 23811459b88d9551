using System;
using System.Drawing;

namespace 开心小说阅读器.DAL
{
    public class PublicDal
    {
        //背景颜色
        public static Color BackgroundColor = Color.FromArgb(240, 240, 240);
        //字体颜色
        public static Color TypefaceColor = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// 当前版本
        /// </summary>
        public const string Edition = "V6.0";
        /// <summary>
        /// 书架
        /// </summary>
        public static string[] bookshelf = null;
        /// <summary>
        /// 自定义 - 字体
        /// </summary>
        public static string Typeface = string.Empty;
        /// <summary>
        /// 自定义 - 字体大小
        /// </summary>
        public static int Size = 0;
        /// <summary>
        /// 自定义 - 模式
        /// </summary>
        public static string Pattern = string.Empty;
        /// <summary>
        /// 当前阅读的原站程序文件名
        /// </summary>
        public static string Yuan = string.Empty;
        /// <summary>
        /// 是否加入书架
        /// </summary>
        public static bool InBookshelf = false;
        /// <summary>
        /// 配置文件存储路径
        /// </summary>
        public static string GetXml_Config = System.AppDomain.CurrentDomain.BaseDirectory + @"Config.xml";

    }
}
