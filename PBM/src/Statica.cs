/*
 * Records and looks up the current manager login per company in a history table, caching it in a
 * static field. It also offers static helpers that hash a password with SHA-1, normalize decimal
 * separators in a price string for SQL, and strip quotes and asterisks from text. The constructor
 * runs the connection setup before creating the database helper.
 */
using DalviZa;
using DalviZa.Db;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace PBM
{
    public class Statica
    {
        #region Variáveis e Propriedades
        public readonly DataBaseHelper _db;
        public static long NumProxVenda;
        public static DateTime DtAtualizacaoProd;
        private int FieldTrans = 0;
        private static string GerenteAtu { get; set; }
        /// <summary>
        /// Each read increments before returning, so the first read after construction yields 1,
        /// and after setting 5 the next read yields 6.
        /// </summary>
        public int NumTransacao
        {
            get
            {
                FieldTrans++;
                return FieldTrans;
            }
            set { FieldTrans = value; }
        }

        #endregion

        #region Construtor
        public Statica()
        {
            PBM._Geral.OrganizaConexaoDb();
            _db = new DataBaseHelper();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// The cache is shared by all instances and companies: once set, later calls return it
        /// whatever codEmpresa is passed.
        /// </summary>
        public string BuscarGerente(int codEmpresa)
        {

            if (String.IsNullOrEmpty(GerenteAtu))
                GerenteAtu = Convert.ToString(_db.ExecuteScalar("SELECT top 1 Login FROM HISTORICO..HistoricoTurno where codempresa =" + codEmpresa.ToString() + " order by Id desc", false, CommandType.Text));

            return GerenteAtu;
        }
        /// <summary>
        /// Returns uppercase hex byte pairs joined by hyphens, for example "0A-1B-…", 59 characters
        /// for SHA-1's 20 bytes.
        /// </summary>
        public static string CriptografarSHA1(string Senha)
        {
            SHA1 Algoritmo = new SHA1Managed();
            byte[] buffer = Encoding.UTF8.GetBytes(Senha);
            byte[] hash = Algoritmo.ComputeHash(buffer);
            return BitConverter.ToString(hash);

        }

        /// <summary>
        /// The later separator is the decimal one: "1.234,56" becomes "1234.56", "1,234.56" becomes
        /// "1234.56", "12,5" becomes "12.5"; dot-only input is unchanged. Null input is returned as
        /// null via the catch.
        /// </summary>
        public static string LimpaPrecoSql(string Preco)
        {
            bool existeV = false;
            bool existeP = false;
            int pos = 0, Pos2 = 0, Posicao = 0;

            try
            {
                while (Posicao < Preco.Length)
                {
                    if (Preco.Substring(Posicao, 1) == ",")
                    {
                        existeV = true;
                        pos = Posicao;
                    }
                    else if (Preco.Substring(Posicao, 1) == ".")
                    {
                        existeP = true;
                        Pos2 = Posicao;
                    }

                    Posicao += 1;
                }

                if (existeV && existeP)
                {
                    if (pos > Pos2)
                    {
                        Preco = Preco.Replace(".", "");
                        Preco = Preco.Replace(",", ".");
                    }
                    else
                    {
                        Preco = Preco.Replace(",", "");
                    }
                }
                else if (existeV && !existeP)
                {
                    Preco = Preco.Replace(Convert.ToChar(","), Convert.ToChar("."));
                }

                return Preco;
            }
            catch
            {
                return Preco;
            }
        }
        public static string LimpaTexto(string Texto)
        {
            return Texto.Replace("'", "").Replace("*", "");
        }
        public void SetarGerente(int codEmpresa, string Login)
        {
            // Doubling single quotes keeps the login inside the SQL literal, and DATEFORMAT DMY
            // matches the day-first timestamp.
            _db.ExecuteNonQuery("SET DATEFORMAT DMY;INSERT INTO HISTORICO..HistoricoTurno(CodEmpresa,Login,DataHora) VALUES("+ codEmpresa.ToString()+",'" + (Login ?? "").Replace("'", "''") + "','" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "')", eTipoReplicacao.Todas, null, true, CommandType.Text);
            GerenteAtu = Login;
        }

        #endregion
    }
}
