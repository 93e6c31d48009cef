using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;

namespace EvveTia
{
    /// <summary>
    /// Permissão por tela e função (DETNEW..ConfigPermissao.Nivel: tipos de usuário separados por
    /// vírgula, "T" ou vazio para todos).
    /// </summary>
    public static class ConfigPermissao
    {
        public static string BuscarNivel(string tela, string funcao)
        {
            SqlCommand comando = CommandSql.Select("SELECT Nivel FROM DETNEW..ConfigPermissao WHERE Tela = @Tela AND Funcao = @Funcao");
            comando.Parameters.Add(DAL.ObjectParameter("@Tela", tela));
            comando.Parameters.Add(DAL.ObjectParameter("@Funcao", funcao));
            string nivel = Convert.ToString(DAL.ExecuteScalar(comando));
            return string.IsNullOrEmpty(nivel) ? "T" : nivel;
        }

        /// <summary>
        /// Libera sem login quando a função é para todos; senão pede o login, que deve ser de um dos
        /// tipos permitidos, e devolve o login em usuario.
        /// </summary>
        public static bool Validar(string tela, string funcao, ref string usuario)
        {
            string nivel = BuscarNivel(tela, funcao);
            if (nivel == "T") return true;

            FrmLogin login = new FrmLogin();
            login.ShowDialog();
            if (!login.Valido) return false;
            if (!nivel.Split(',').Select(n => n.Trim()).Contains(login.Tipo))
            {
                MessageBox.Show("Usuário sem permissão");
                return false;
            }
            usuario = login.Login;
            return true;
        }
    }
}
