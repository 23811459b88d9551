/*
 * Starts the WinForms message loop with the 书架管理 form as the main window. The application ends
 * when that form closes.
 */
using System;
using System.Windows.Forms;

namespace 开心小说阅读器
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new 书架管理());
        }
    }
}
