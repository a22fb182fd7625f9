/*
 * Starts the Windows Forms app, shows the first command-line argument in a message box if there is
 * one, then runs the main form.
 */
using System;
using System.Windows.Forms;

namespace MilaLor
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0) MessageBox.Show(args[0]);
            Application.Run(new FormMain());
        }
    }
}
