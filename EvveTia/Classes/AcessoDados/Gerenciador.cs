/*
 * Reads and writes key/value settings in DETNEW..ConfigGeral and gives mapped classes generic
 * listing and persistence through the DalviZa DAL. The query helpers all end in ListT, which runs
 * a command and fills one new T per row by matching column names to public writable properties.
 * Find, SelectTable and the StringBuilder overload only build the command that ListT runs. Writes
 * build the SQL from the object's attributes with DataBaseExtensoes.GerarComando, and the variants
 * differ only in which DAL execute method receives it. Every config writer goes through one
 * delete-then-insert command, so each key keeps a single row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using DalviZa.Db;
using EvveTia.Classes.Geral;

namespace EvveTia.Classes.AcessoDados
{
    /// <summary>
    /// Base das classes mapeadas (atributos DataBase/Coluna do DalviZa): grava, exclui e lista os objetos
    /// pelo DAL, e lê/grava as configurações de DETNEW..ConfigGeral. Insert/Update/Delete replicam,
    /// os sufixos SR gravam só na loja e All enviam a todas as lojas.
    /// </summary>
    public class Gerenciador
    {
        #region ConfigGeral

        public static string BuscaConfigGeral(string chave)
        {
            // The key goes in as a parameter. A null or DBNull result turns into an empty string
            // through Convert.ToString, so a caller cannot tell an absent key from an empty value.
            SqlCommand comando = CommandSql.Select("SELECT Valor_Cfg FROM DETNEW..ConfigGeral WHERE Chave_Cfg = @Chave_Cfg");
            comando.Parameters.Add(DAL.ObjectParameter("@Chave_Cfg", chave));
            return Convert.ToString(DAL.ExecuteScalar(comando));
        }

        /// <summary>
        /// Todas as configurações, por chave.
        /// </summary>
        public static Dictionary<string, string> BuscaConfigGeral()
        {
            Dictionary<string, string> configuracoes = new Dictionary<string, string>();
            // Assigning through the indexer means a repeated key keeps the last value read, where
            // Add would throw.
            foreach (DataRow linha in DAL.GetDataTable(CommandSql.Select("SELECT Chave_Cfg, Valor_Cfg FROM DETNEW..ConfigGeral")).Rows)
                configuracoes[Convert.ToString(linha[0])] = Convert.ToString(linha[1]);
            return configuracoes;
        }

        private static SqlCommand ComandoGravarConfig(string chave, string valor)
        {
            // Both statements run as one batch: the DELETE clears any earlier row for the key, so
            // the INSERT never leaves two values for it. A null valor is stored as an empty
            // string.
            SqlCommand comando = CommandSql.Select("DELETE FROM DETNEW..ConfigGeral WHERE Chave_Cfg = @Chave_Cfg; INSERT INTO DETNEW..ConfigGeral (Chave_Cfg, Valor_Cfg) VALUES (@Chave_Cfg, @Valor_Cfg)");
            comando.Parameters.Add(DAL.ObjectParameter("@Chave_Cfg", chave));
            comando.Parameters.Add(DAL.ObjectParameter("@Valor_Cfg", valor ?? string.Empty));
            return comando;
        }

        public static void GravarConfigGeral(string chave, string valor)
        {
            DAL.ExecuteNonQuery(ComandoGravarConfig(chave, valor));
        }

        /// <summary>
        /// Grava a configuração da loja informada, replicando para ela.
        /// </summary>
        public static void GravarConfigGeralRe(int loja, string chave, string valor)
        {
            // This builds the same command as GravarConfigGeral, but hands it to the DAL overload
            // that takes the store number.
            DAL.ExecuteNonQuery(loja, ComandoGravarConfig(chave, valor));
        }

        public static string BuscaConfigXML(string chave)
        {
            // XML settings share ConfigGeral with plain ones, and only the key tells them apart.
            return BuscaConfigGeral(chave);
        }

        public static void GravarConfigXML(string chave, string xml)
        {
            GravarConfigGeral(chave, xml);
        }

        /// <summary>
        /// Guarda a imagem em PNG, em base64, no valor da chave.
        /// </summary>
        public static void GravarConfigImg(string chave, Image imagem)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The image is re-encoded as PNG whatever its source format. The caller still owns
                // imagem; only the stream is disposed here.
                imagem.Save(ms, ImageFormat.Png);
                GravarConfigGeral(chave, Convert.ToBase64String(ms.ToArray()));
            }
        }

        public static DateTime GetDataHoraSQL()
        {
            // This uses the database server's clock, so the value does not depend on the local
            // machine's clock.
            return Convert.ToDateTime(DAL.ExecuteScalar(CommandSql.Select("SELECT GETDATE()")));
        }

        #endregion

        #region Consultas

        /// <summary>
        /// Each column is matched to a public instance property by name, ignoring case, so a column
        /// codbeneficio fills CodBeneficio. Columns without a writable property are skipped, as are
        /// DBNull values, and the property then keeps its default.
        /// </summary>
        public static List<T> ListT<T>(IDbCommand comando)
        {
            List<T> lista = new List<T>();
            DataTable tabela = DAL.GetDataTable(comando);
            foreach (DataRow linha in tabela.Rows)
            {
                // T needs a public parameterless constructor, or Activator throws.
                T obj = Activator.CreateInstance<T>();
                foreach (DataColumn coluna in tabela.Columns)
                {
                    PropertyInfo propriedade = typeof(T).GetProperty(coluna.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (propriedade == null || !propriedade.CanWrite || linha[coluna] == DBNull.Value) continue;
                    // A Nullable property is filled through its underlying type; for example, an
                    // int? property takes an int value.
                    Type tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
                    // A value already of the target type is used as is, and an enum is built from
                    // the numeric value. Anything else goes through Convert.ChangeType, for
                    // example a SQL decimal into a float property, which throws when the value
                    // cannot convert.
                    object valor = tipo.IsInstanceOfType(linha[coluna]) ? linha[coluna] : tipo.IsEnum ? Enum.ToObject(tipo, linha[coluna]) : Convert.ChangeType(linha[coluna], tipo);
                    propriedade.SetValue(obj, valor, null);
                }
                lista.Add(obj);
            }
            return lista;
        }

        /// <summary>
        /// Parâmetros opcionais: nomes[i] recebe valores[i].
        /// </summary>
        public static List<T> ListT<T>(StringBuilder sql, string[] nomes, object[] valores)
        {
            SqlCommand comando = CommandSql.Select(sql.ToString());
            // A null nomes means no parameters. Otherwise parameters pair by index, so valores
            // must be at least as long as nomes.
            for (int i = 0; nomes != null && i < nomes.Length; i++)
                comando.Parameters.Add(DAL.ObjectParameter(nomes[i], valores[i]));
            return ListT<T>(comando);
        }

        public static T Find<T>(IDbCommand comando)
        {
            // Loads the whole result and keeps the first row, or default(T), which is null for
            // classes, when there are no rows.
            return ListT<T>(comando).FirstOrDefault();
        }

        public static List<T> SelectTable<T>() where T : new()
        {
            // The fresh T only supplies the mapping attributes for the generated SELECT.
            return ListT<T>(CommandSql.SelectObjectToFieldsSql(new T()));
        }

        /// <summary>
        /// Maior valor da coluna na tabela do objeto; null quando a tabela está vazia.
        /// </summary>
        public static object MaxValue<T>(T obj, string coluna)
        {
            // The column name is concatenated into the SQL, so coluna must be a column name of the
            // table, not a value.
            object valor = DAL.ExecuteScalar(CommandSql.Select("SELECT MAX(" + coluna + ") FROM " + NomeTabela<T>()));
            // MAX over no rows gives SQL NULL, which arrives as DBNull and is returned as null.
            return valor == DBNull.Value ? null : valor;
        }

        private static string NomeTabela<T>()
        {
            string tabela = DataBaseExtensoes.GetTabela<T>();
            // When the table attribute is empty, the class name is used: a prefix DETNEW.. and a
            // class named X give DETNEW..X.
            return DataBaseExtensoes.GetDatabaseName<T>() + (tabela.Length > 0 ? tabela : typeof(T).Name);
        }

        #endregion

        #region Gravação

        /// <summary>
        /// The Insert, Update and Delete variants all build the command from the object's key and
        /// column attributes; only the DAL execute call differs.
        /// </summary>
        public static int Insert<T>(T obj) { return DAL.ExecuteNonQuery(DataBaseExtensoes.GerarComando(obj, eTipoPersistencia.INSERIR)); }
        public static int Update<T>(T obj) { return DAL.ExecuteNonQuery(DataBaseExtensoes.GerarComando(obj, eTipoPersistencia.EDITAR)); }
        public static int Delete<T>(T obj) { return DAL.ExecuteNonQuery(DataBaseExtensoes.GerarComando(obj, eTipoPersistencia.DELETAR)); }
        public static int InsertSR<T>(T obj) { return DAL.ExecuteNonQuerySR(DataBaseExtensoes.GerarComando(obj, eTipoPersistencia.INSERIR)); }
        public static int UpdateSR<T>(T obj) { return DAL.ExecuteNonQuerySR(DataBaseExtensoes.GerarComando(obj, eTipoPersistencia.EDITAR)); }
        public static int DeleteSR<T>(T obj) { return DAL.ExecuteNonQuerySR(DataBaseExtensoes.GerarComando(obj, eTipoPersistencia.DELETAR)); }
        /// <summary>
        /// The All variants pass this store's number from Geral.Geral to the DAL along with the
        /// command.
        /// </summary>
        public static int InsertAll<T>(T obj) { return DAL.ExecuteNonQueryAll(Geral.Geral.NumeroLoja, DataBaseExtensoes.GerarComando(obj, eTipoPersistencia.INSERIR)); }
        public static int DeleteAll<T>(T obj) { return DAL.ExecuteNonQueryAll(Geral.Geral.NumeroLoja, DataBaseExtensoes.GerarComando(obj, eTipoPersistencia.DELETAR)); }

        /// <summary>
        /// Um comando com o INSERT de todos os objetos da lista.
        /// </summary>
        public static IDbCommand InsertBlockCommand<T>(List<T> lista)
        {
            // Returns the first command that GerarListaComandos produces for the list.
            return DataBaseExtensoes.GerarListaComandos(lista, eTipoPersistencia.INSERIR).First();
        }

        /// <summary>
        /// Grava (insere) todos os objetos da lista.
        /// </summary>
        public static void ExecuteBlockCommand<T>(List<T> lista)
        {
            // An empty list returns before any command is generated.
            if (lista.Count == 0) return;
            // Commands run one at a time, in the order they were generated.
            foreach (IDbCommand comando in DataBaseExtensoes.GerarListaComandos(lista, eTipoPersistencia.INSERIR))
                DAL.ExecuteNonQuery(comando);
        }

        #endregion
    }
}
