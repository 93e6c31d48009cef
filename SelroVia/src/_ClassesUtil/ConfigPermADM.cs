/*
 * Looks up, for one function, which departments may use it in the ConfigPermADM table. An empty
 * result or "T" opens it to everyone. Validar passes at once when the current department is
 * listed. Otherwise it shows FrmLogin so another user can authorise, and it passes only if that
 * user's department is listed. BuscarNivel returns the raw list. The ref overload wraps the out
 * overload.
 */
using System;
using System.Data;
using System.Linq;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using DalviZa.Util;
using SelroVia._FormsUtil;

namespace SelroVia._ClassesUtil
{
    public static class ConfigPermADM
    {

        public static string BuscarNivel(string Funcao)
        {
            // Doubling each quote keeps a function name with an apostrophe inside one SQL literal.
            string nivel = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select($"SELECT Departamento FROM DETNEW..ConfigPermADM WHere Funcao='{Funcao?.Replace("'", "''")}'")));
            if (string.IsNullOrEmpty(nivel))
            {
                // Defaulting to "T" matches Validar, which treats a missing row as open to all.
                nivel = "T";
            }
            return nivel;
        }
        public static bool Validar(string Funcao, string DepAtual, out Usuario usuario)
        {
            // Starts as an empty Usuario so callers get an object even when no login was asked;
            // the ref overload checks its Login to tell the cases apart.
            usuario = new Usuario();
            string nivel = Convert.ToString(DAL.ExecuteScalar(CommandSql.Select($"SELECT Departamento FROM DETNEW..ConfigPermADM WHere Funcao='{Funcao?.Replace("'", "''")}'")));
            if (string.IsNullOrEmpty(nivel)) return true;
            if (nivel == "T") return true;
            // The column holds a comma-separated list: "FIN,ADM" gives ["FIN","ADM"], so DepAtual
            // "ADM" passes.
            string[] Departamentos = nivel.Split(',');
            if (DepAtual.IN(Departamentos)) return true;
            FrmLogin frm = new FrmLogin { Funcao = Funcao };
            frm.ShowDialog();
            // A login the form did not mark valid denies with no message here.
            if (!frm.Valido) return false;
            if (!frm.Departamento.IN(Departamentos))
            {
                Mbox.Show("Usuário sem permissão", MboxTamanho.Pequena);
                return false;
            }
            usuario = frm.Usuario;
            return true;
        }


        /// <summary>
        /// The same check, giving the login of the user who authorised it (left as it was when no
        /// login was asked).
        /// </summary>
        public static bool Validar(string Funcao, string DepAtual, ref string usuario)
        {
            bool valido = Validar(Funcao, DepAtual, out Usuario login);
            if (login.Login != null) usuario = login.Login;
            return valido;
        }
    }
}
