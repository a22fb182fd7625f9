/*
 * Starts the Windows Forms app with visual styles and MainRibbonForm as main window.
 */
using System;
using System.Windows.Forms;

namespace DrareVik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainRibbonForm());
        }
    }
}
