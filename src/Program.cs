using BelriBex.tool;
using System;
using System.Windows.Forms;

namespace BelriBex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The saved language is applied before any form reads its resources.
            LanguageHelper.ApplyDefaultLang();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
