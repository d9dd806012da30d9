/*
 * Starts the client: enables visual styles, runs the login step, then runs the main window's
 * message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Brisalin.IBOSS.PRD.Client
{
    /// <summary>
    /// 程序入口
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //登录
            LogInService.LogIn();
            Application.Run(new F_Main());
        }
    }
}
