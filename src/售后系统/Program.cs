/*
 * Starts the program for the user id and power level passed as the first two arguments. It stores
 * them in Variable before opening either BankInfo_Show or Message.
 */
using System;
using System.Windows.Forms;

namespace 售后系统
{
    static class Program
    {
        /// <summary>
        /// 参数：用户id、权限（0/1/2），第三个参数为 BankInfo_Show 时打开充值账户窗口，否则打开通讯录。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Fewer than two arguments, or a non-integer second one, throws here before any window
            // opens.
            Variable.userid = args[0];
            Variable.User_Power = int.Parse(args[1]);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 2 && args[2] == "BankInfo_Show")
                Application.Run(new BankInfo_Show());
            else
                Application.Run(new Message());
        }
    }
}
