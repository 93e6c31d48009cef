using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using SelroVia._FormsUtil;

namespace Tests.Balcao.Restrito
{
    /// <summary>
    /// Answers the dialogs that a screen opens while the test waits on it: a message box with its
    /// first button, a login with the next "login:senha" (Cancelar when none is left). Keeps the
    /// messages shown.
    /// </summary>
    internal sealed class Atendente : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> _atendidas = new HashSet<Form>();
        public readonly List<string> Mensagens = new List<string>();
        /// <summary>The file that an open-file dialog is answered with.</summary>
        public string Arquivo;

        public Atendente(params string[] logins)
        {
            var fila = new Queue<string>(logins);
            _timer.Tick += (s, e) =>
            {
                foreach (Form tela in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!tela.Visible || !_atendidas.Add(tela)) continue;
                    if (tela is FrmMbox mbox)
                    {
                        Mensagens.Add(mbox.Msn);
                        ((Button)mbox.Controls.Find("btnSim", true)[0]).PerformClick();
                    }
                    else if (Arquivo != null && tela.GetType().DeclaringType == typeof(CommonDialog))
                    {
                        // Mono's open-file dialog: the file typed into its name box, then Abrir. It opens on the
                        // desktop folder and refuses every file while that folder is missing (a fresh machine).
                        System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                        object dialogo = tela.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).Text = Arquivo;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo)).PerformClick();
                    }
                    else if (tela is global::EvveTia.FrmLogin login)
                    {
                        if (fila.Count == 0) { ((Button)login.CancelButton).PerformClick(); continue; }
                        string[] par = fila.Dequeue().Split(':');
                        TextBox[] caixas = login.Controls.OfType<TextBox>().ToArray();
                        caixas[0].Text = par[0];
                        caixas[1].Text = par[1];
                        ((Button)login.AcceptButton).PerformClick();
                    }
                }
            };
            _timer.Start();
        }

        public void Dispose() { _timer.Stop(); _timer.Dispose(); }
    }

    /// <summary>
    /// The screens run as in the store: pt-BR culture and the DAL on the SQL Server stand-in, store 1.
    /// </summary>
    public abstract class TelaTeste : IDisposable
    {
        private readonly System.Globalization.CultureInfo _cultura = System.Globalization.CultureInfo.CurrentCulture;

        protected TelaTeste()
        {
            EvveTia.BancoEvveTia.Ligar();
            global::Balcao.Geral.Loja = 1;
            global::EvveTia.Classes.Geral.Geral.NumeroLoja = 1;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        public void Dispose() { System.Globalization.CultureInfo.CurrentCulture = _cultura; }
    }

    internal static class Telas
    {
        /// <summary>A control or field of the screen, by its name in the designer.</summary>
        public static T Campo<T>(object tela, string nome)
        {
            return (T)tela.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(tela);
        }

        /// <summary>The name of the screen that the counter's ribbon item with this code opens, as MDIPrincipal.AbrirTela finds it.</summary>
        public static string DaFaixa(int codigo)
        {
            var principal = (global::Balcao.MDIPrincipal)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(global::Balcao.MDIPrincipal));
            return (string)typeof(global::Balcao.MDIPrincipal).GetMethod("RetornaTela", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(principal, new object[] { codigo });
        }

        /// <summary>Runs the screen's private handler as its control would.</summary>
        public static void Acionar(object tela, string metodo, params object[] argumentos)
        {
            tela.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(tela, argumentos);
        }

        /// <summary>Makes the row current, as a click on it does.</summary>
        public static void Selecionar(DataGridView grade, int linha)
        {
            Application.DoEvents();
            grade.CurrentCell = grade.Rows[linha].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>The grid column that shows the field.</summary>
        public static int Coluna(DataGridView grade, string campo)
        {
            return grade.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == campo).Index;
        }

        public static void Executar(string sql, params object[] nomesValores)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(nomesValores));
            DAL.ExecuteNonQuerySR(comando);
        }

        public static object Valor(string sql, params object[] nomesValores)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.AddRange(CommandSql.CreateCommandParams(nomesValores));
            return DAL.ExecuteScalar(comando);
        }

        /// <summary>A user of that type with password 12; gives its login.</summary>
        public static string NovoUsuario(string tipo)
        {
            string login = EvveTia.BancoEvveTia.NovaChave("U");
            Gerenciador.Insert(new global::EvveTia.Classes.Geral.Usuario { CodPessoa = EvveTia.BancoEvveTia.NovoCodigo(), Login = login, Senha = "12", Tipo = tipo, Departamento = "BALCAO" });
            return login;
        }
    }
}
