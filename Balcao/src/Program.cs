/*
 * Sets up exception handling and the DevExpress, DotNetBar and Janus visual themes, then runs the
 * MDIPrincipal main window until it closes.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Janus.Windows.Common;

namespace Balcao
{
    static class Program
    {
        /// <summary>
        /// O ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // CatchException sends exceptions thrown on the UI thread to the
            // Application.ThreadException path instead of letting them end the message loop.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.EnableVisualStyles();
            // This must run before any window is created, because calling it afterwards throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            DevExpress.LookAndFeel.UserLookAndFeel.Default.UseDefaultLookAndFeel = true;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme = false;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2010 Blue");
            // Configura o style manager, este define as cores das telas.
            StyleManager.Style = eStyle.Windows7Blue;

            VisualStyleManager.DefaultOfficeColorScheme = OfficeColorScheme.Silver;

            try
            {
                Application.Run(new MDIPrincipal());
            }
            catch
            {
            }
        }
    }
}
