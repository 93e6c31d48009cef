using System;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia._FormsUtil;

namespace SelroVia._ClassesUtil
{
    public static class ConfigPermissao
    {
        /// <summary>
        /// Returns true without a login when the screen/function pair is unconfigured or "T";
        /// otherwise a login is always required and its user type must be in the list. usuario is
        /// filled only after that login succeeds.
        /// </summary>
        public static bool Validar(string Tela, string Funcao, out Usuario usuario)
        {
            usuario = new Usuario();
            string nivel = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select($"SELECT Nivel FROM DETNEW..ConfigPermissao WHere Tela ='{Tela?.Replace("'", "''")}' AND Funcao='{Funcao?.Replace("'", "''")}'")));
            if (string.IsNullOrEmpty(nivel)) return true;
            if (nivel == "T") return true;

            // Comma-separated list of user types, e.g. "A,G" gives {"A","G"}.
            string[] niveis = nivel.Split(',');
            FrmLogin frm = new FrmLogin { Tela = Tela, Funcao = Funcao };
            frm.ShowDialog();
            if (!frm.Valido)
            {
                return false;
            }
            if (!frm.Tipo.IN(niveis))
            {
                Mbox.Show("Usuário sem permissão", MboxTamanho.Pequena);
                return false;
            }
            usuario = frm.Usuario;
            return true;
        }

        /// <summary>
        /// The same check, for callers that only need to know whether it passed.
        /// </summary>
        public static bool Validar(string Tela, string Funcao)
        {
            return Validar(Tela, Funcao, out Usuario _);
        }

        /// <summary>
        /// The same check, giving the login of the user who authorised it.
        /// </summary>
        public static bool Validar(string Tela, string Funcao, out string usuario)
        {
            bool valido = Validar(Tela, Funcao, out Usuario login);
            usuario = login.Login;
            return valido;
        }

        /// <summary>
        /// Allowed user types for a screen and function; "T" when none are configured.
        /// </summary>
        public static string BuscarNivel(string Tela, string Funcao)
        {
            string nivel = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select($"SELECT Nivel FROM DETNEW..ConfigPermissao WHere Tela ='{Tela?.Replace("'", "''")}' AND Funcao='{Funcao?.Replace("'", "''")}'")));
            if (string.IsNullOrEmpty(nivel))
            {
                nivel = "T";
            }
            return nivel;
        }

        /// <summary>
        /// The same check, for callers that also pass the window that asks (null: the active one).
        /// </summary>
        public static bool Validar(string Tela, string Funcao, out Usuario usuario, System.Windows.Forms.IWin32Window janela)
        {
            return Validar(Tela, Funcao, out usuario);
        }
    }
}
