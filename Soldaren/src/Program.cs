using System;
using System.Windows.Forms;

namespace Soldaren
{
    static class Program
    {
        /// <summary>
        /// O ponto de entrada principal do programa administrativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmAdministrativo());
        }
    }
}
