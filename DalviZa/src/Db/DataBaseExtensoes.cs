/*
 * Maps plain objects to SQL Server INSERT, UPDATE and DELETE statements by reflection, and wraps
 * small configuration, count, max-id and server-time queries. GetFields reads the public
 * properties of T into Coluna descriptors carrying name, value and key flag, and every statement
 * builder walks that list. The single-object paths (Inserir, Editar, Deletar and the
 * RetornaComando methods) bind values as named parameters. The list paths (InserirLista,
 * EditarLista, DeletarLista and the RetornaListaComandos methods) write values inline as quoted
 * literals and walk the list page by page. The DataBase attribute on T supplies a name prefix and
 * an optional table name. The reader helpers at the end convert column values back to property
 * types, and the string helpers strip accents and unwanted characters.
 */
using DalviZa.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace DalviZa.Db
{
    /// <summary>
    /// The class holds no fields. Each method creates its own DbHelper or DataBaseHelper and
    /// command, so calls share no state here apart from the static properties of ConfiguracaoGeral
    /// that CarregarConfigGeral writes.
    /// </summary>
    public static class DataBaseExtensoes
    {
        /// <summary>
        /// Deletes the row matching obj's key columns with one parameterized DELETE and returns the
        /// count reported by ExecuteNonQuery. The replication arguments are passed through
        /// unchanged. The table is TABELA from the DataBase attribute when it is set, otherwise the
        /// runtime type name, and either one is prefixed by the attribute's NOME.
        /// </summary>
        internal static int Deletar<T>(this T obj, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            var db = new DbHelper();
            // The command starts with empty text. Parameters are attached while the WHERE clause
            // is built, and the text is assigned only once the clause is complete.
            var comando = DbHelper.CriarComando(string.Empty);
            StringBuilder sCommandSql = new StringBuilder();
            StringBuilder sWhere = new StringBuilder();
            byte conteComando = 0;
            var fields = GetFields<T>(obj);
            var database = GetDatabaseName<T>();
            var tabela = GetTabela<T>();
            sCommandSql.Append(@"DELETE FROM  " + database + (tabela.Length > 0 ? tabela : obj.GetType().Name) + "");
            sWhere.Append(@" WHERE ");
            // Only CHAVE_PRIMARIA columns enter the WHERE clause. With keys ID and LOJA it reads
            // WHERE ID = @ID AND LOJA = @LOJA, because the separator is AND while the counter is
            // below the key count and a space for the last key. T needs at least one key column,
            // or the text ends at a bare WHERE.
            foreach (var coluna in fields.Where(l => l.CHAVE_PRIMARIA).ToList())
            {
                conteComando++;
                var xValor = conteComando < fields.Where(l => l.CHAVE_PRIMARIA).ToList().Count ? @" AND " : @" ";
                sWhere.Append(@"" + coluna.NOME + @" = @" + coluna.NOME + @"" + xValor + @"");
                // Each key value is bound as a parameter named after its column, so the value
                // itself is not written into the SQL text.
                comando.AddParametros(@"@" + coluna.NOME, coluna.VALOR);
            }
            comando.CommandText = sCommandSql + sWhere.ToString();
            var retornoComandoSql = db.ExecuteNonQuery(comando, replicacao, lojasDestinoComando, persitirLocal);
            return retornoComandoSql;
        }

        #region Configurações Gerais

        /// <summary>
        /// METODO PARA CARREGAR UM DicionarioGetConfigGeral (chave, Valor)
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetConfiguracaoGeral()
        {
            // Loads configuration keys and values into a dictionary. When a key is read twice, the
            // first value is kept, because ContainsKey skips any later one.
            var configGeral = new Dictionary<string, string>();
            DataBaseHelper dataBase = new DataBaseHelper();
            dataBase.LimparParametros();
            // Keys matching the LIKE pattern in the query are left out. In LIKE an underscore
            // matches any single character, not only a literal underscore.
            IDataReader result = dataBase.GetDataReader("select chave_Cfg, Valor_Cfg from detnew..configgeral where chave_Cfg not like'W_PerfComp_%'");
            while (result.Read()) if (!configGeral.ContainsKey(result["chave_Cfg"].ToString())) configGeral.Add(result["chave_Cfg"].ToString(), result["Valor_Cfg"].ToString());

            return configGeral;
        }

        /// <summary>
        /// BUSCA uma configuração no banco de dados DETNEW..CONFIGGERAL
        /// de acordo com a chave __Chave_Cfg__
        /// </summary>
        /// <param name="chave">Chave da configuração a ser pesquisada</param>
        /// <returns></returns>
        public static object GetValorChaveConfiguracao(string chave)
        {
            // Any exception from building or running the query is caught and returned as an empty
            // string, so a failed query and a blank setting look the same to the caller.
            try
            {
                var comando = DbHelper.CriarComando("select Valor_Cfg from detnew..configgeral where chave_Cfg = @Chave_Cfg");
                // A null key is sent as an empty string rather than as a null parameter value.
                comando.AddParametros(@"@Chave_Cfg", chave ?? string.Empty);
                // The raw scalar is returned as object, and the caller has to convert it.
                return new DbHelper()
                    .ExecuteScalar(comando);
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Obtem o valor de uma configuração na tabela SoldarenNew..ConfigGeral
        /// de acordo com a chave __Chave_Cfg__.
        /// </summary>
        /// <param name="chave">Chave da configuração a ser pesquisada</param>
        /// <returns></returns>
        public static string GetConfiguracaoGeral(string chave)
        {
            DbHelper dbHelper = new DbHelper();
            // COALESCE turns a stored NULL into an empty string. Convert.ToString then turns a
            // null scalar, such as the one from an unmatched key, into an empty string as well.
            IDbCommand comando = DbHelper.CriarComando("SELECT COALESCE(Valor_Cfg, '') FROM SoldarenNEW..ConfigGeral WHERE Chave_Cfg = @Chave_Cfg");
            // Unlike the other configuration methods, chave is bound exactly as given, so a null
            // key produces a parameter whose Value is null.
            comando.AddParametros(@"@Chave_Cfg", chave);
            return Convert.ToString(dbHelper.ExecuteScalar(comando));
        }

        /// <summary>
        /// Salva uma nova configuração na tabela SoldarenNew..ConfigGeral
        /// caso já exista, será atualizada com o novo valor.
        /// </summary>
        /// <param name="chave"></param>
        /// <param name="valor"></param>
        public static void GravarConfigGeral(string chave, string valor)
        {
            var db = new DbHelper();
            // The delete runs first, so the insert does not add a second row for a key that
            // already exists.
            var comandoDeletar = DbHelper.CriarComando("DELETE FROM SoldarenNEW..ConfigGeral WHERE Chave_Cfg = @Chave_Cfg");
            comandoDeletar.AddParametros(@"@Chave_Cfg", chave ?? string.Empty);
            // Both statements run without replication and with persitirLocal true, each through
            // its own ExecuteNonQuery call. Nothing in this method groups them into one
            // transaction.
            db.ExecuteNonQuery(comandoDeletar, eTipoReplicacao.NAO_REPLICA, null, true);
            var comandoInserir = DbHelper.CriarComando("INSERT INTO SoldarenNEW..ConfigGeral(Chave_cfg,Valor_Cfg) VALUES(@Chave_Cfg,@Valor_Cfg)");
            comandoInserir.AddParametros(@"@Chave_Cfg", chave ?? string.Empty);
            comandoInserir.AddParametros(@"@Valor_Cfg", valor ?? string.Empty);
            db.ExecuteNonQuery(comandoInserir, eTipoReplicacao.NAO_REPLICA, null, true);
        }

        #endregion Configurações Gerais

        #region Executar Comandos no Banco de Dados

        /// <summary>
        /// Gera uma __Lista__ de comandos para LIST<__OBJETO__>
        /// </summary>
        /// <typeparam name="T">Objeto Generico</typeparam>
        /// <param name="list">Lista do Objeto Informado</param>
        /// <param name="persistencia">Tipo de persistencia que serão gerados os comandos</param>
        /// <returns></returns>
        public static List<IDbCommand> GerarListaComandos<T>(List<T> list, eTipoPersistencia persistencia)
        {
            // Dispatches to the list builders, whose commands carry values as inline literals
            // instead of parameters. Any value outside the three enum members raises
            // ArgumentOutOfRangeException.
            switch (persistencia)
            {
                case eTipoPersistencia.INSERIR:
                    return RetornaListaComandosInserir<T>(list);

                case eTipoPersistencia.EDITAR:
                    return RetornaListaComandosUpdate<T>(list);

                case eTipoPersistencia.DELETAR:
                    return RetornaListaComandosDelete<T>(list);

                default:
                    throw new ArgumentOutOfRangeException(nameof(persistencia), persistencia, null);
            }
        }

        /// <summary>
        /// Gera um __Comando__ para __OBJETO__
        /// </summary>
        /// <typeparam name="T">Objeto Generico</typeparam>
        /// <param name="obj">Objeto a ser transformado em comando</param>
        /// <param name="persistencia">Tipo de persistencia do comando</param>
        /// <returns></returns>
        public static IDbCommand GerarComando<T>(T obj, eTipoPersistencia persistencia)
        {
            // Dispatches to the single-object builders. These return a parameterized command
            // without running it, unlike Inserir, Editar and Deletar, which execute their own.
            switch (persistencia)
            {
                case eTipoPersistencia.INSERIR:
                    return RetornaComandoInserir(obj);

                case eTipoPersistencia.EDITAR:
                    return RetornaComandoEditar(obj);

                case eTipoPersistencia.DELETAR:
                    return RetornaComandoDeletar(obj);

                default:
                    throw new ArgumentOutOfRangeException(nameof(persistencia), persistencia, null);
            }
        }

        #endregion Executar Comandos no Banco de Dados

        #region Listas de Comandos

        //LISTAS DE COMANDOS
        private static List<IDbCommand> RetornaListaComandosDelete<T>(List<T> list)
        {
            // Builds one DELETE command per object, with key values written into the SQL as
            // literals. The list is walked in pages from NumeroPaginaLista and PaginacaoLista with
            // a size argument of 250, but the output is still one command for each object.
            var listaComandos = new List<IDbCommand>();
            var numeroPagina = list.NumeroPaginaLista(250);
            var sCommandSql = new StringBuilder();
            for (var pagina = 1; pagina <= numeroPagina; pagina++)
            {
                var listaPaginada = list.PaginacaoLista(250, pagina);
                var conteComando = 0;
                foreach (var obj in listaPaginada)
                {
                    var fields = GetFields(obj);
                    var sCommand = new StringBuilder();
                    var sCommand1 = new StringBuilder();
                    var sWhere = new StringBuilder();
                    // Unlike DeletarLista, the table here is always the runtime type name with the
                    // NOME prefix, and TABELA is not consulted.
                    sCommand.Append(@"DELETE FROM " + GetDatabaseName<T>() + "" + obj.GetType().Name + " ");
                    sWhere.Append(@" WHERE ");
                    foreach (var coluna in fields.Where(l => l.CHAVE_PRIMARIA).ToList())
                    {
                        conteComando++;
                        var xValor = conteComando < fields.Where(l => l.CHAVE_PRIMARIA).ToList().Count ? @" AND " : @" ";
                        string mtCommand;
                        // Numbers use the current-culture ToString with commas turned into dots,
                        // so 1234,5 under a comma-decimal culture becomes 1234.5. Dates become
                        // quoted dd/MM/yyyy HH:mm:ss text. Strings and chars have single quotes
                        // doubled, and any other type goes through FormatarValorSql and is quoted.
                        if (coluna.VALOR is decimal || coluna.VALOR is float || coluna.VALOR is double)
                        {
                            mtCommand = coluna.NOME + @" = " + coluna.VALOR.ToString().Replace(",", ".") + xValor;
                        }
                        else if (coluna.VALOR is DateTime)
                        {
                            // Convert.ToDateTime parses the value's own ToString output in the
                            // current culture before the fixed day/month/year format is applied.
                            mtCommand = string.Format(@"{0} = '{1:dd/MM/yyyy HH:mm:ss}'{2}", coluna.NOME, Convert.ToDateTime(coluna.VALOR.ToString()), xValor);
                        }
                        else if (coluna.VALOR is string || coluna.VALOR is char)
                        {
                            mtCommand = string.Format(@"{0} = '{1}'{2}", coluna.NOME, coluna.VALOR.ToString().Replace("'", "''"), xValor);
                        }
                        else
                        {
                            mtCommand = string.Format(@"{0} = '{1}'{2}", coluna.NOME, FormatarValorSql(coluna.VALOR), xValor);
                        }
                        sWhere.Append($@"{mtCommand} ");
                    }
                    // The counter is declared outside the object loop, so it is reset here to
                    // restart the AND-or-space choice for the next object's keys.
                    conteComando = 0;
                    // The shared builder is cleared before each object, so each command holds a
                    // single DELETE statement ending in a semicolon and a line break.
                    sCommandSql.Clear();
                    listaComandos.Add(DbHelper.CriarComando(sCommandSql.AppendLine(sCommand + "" + sCommand1 + "" + sWhere + ";").ToString()));
                }
            }
            return listaComandos;
        }

        /// <summary>
        /// Builds one inline-literal UPDATE command per object. The list is requested in pages with
        /// a size argument of 10.
        /// </summary>
        private static List<IDbCommand> RetornaListaComandosUpdate<T>(List<T> list)
        {
            var listaComandos = new List<IDbCommand>();
            var numeroPagina = list.NumeroPaginaLista(10);
            for (var pagina = 1; pagina <= numeroPagina; pagina++)
            {
                var listaPaginada = list.PaginacaoLista(10, pagina);

                foreach (var obj in listaPaginada)
                {
                    var conteComando = 0;
                    var fields = GetFields(obj);
                    var sCommand = new StringBuilder();
                    var sCommand1 = new StringBuilder();
                    var sWhere = new StringBuilder();
                    // The table is the runtime type name with the NOME prefix, and TABELA is not
                    // consulted.
                    sCommand.Append(@"UPDATE " + GetDatabaseName<T>() + "" + obj.GetType().Name + " SET ");
                    sWhere.Append(@" WHERE ");
                    // SET covers the non-key columns, and null values are skipped, so a null
                    // property leaves its column unchanged instead of writing NULL. The counter
                    // rises only for written columns, so the first one gets no leading comma: with
                    // A = 1, B null and C = "x", the SET text is A = 1,C = 'x'.
                    foreach (var coluna in fields.Where(l => !l.CHAVE_PRIMARIA && !l.NAO_MAPEADA).ToList())
                    {
                        if (coluna.VALOR == null) continue;
                        conteComando++;
                        string mtCommand;
                        if (coluna.VALOR is decimal || coluna.VALOR is float || coluna.VALOR is double)
                        {
                            mtCommand = (conteComando > 1 ? @"," : @"") + coluna.NOME + @" = " + coluna.VALOR.ToString().Replace(",", ".");
                        }
                        else if (coluna.VALOR is DateTime)
                        {
                            mtCommand = string.Format(@"{0}{1} = '{2:dd/MM/yyyy HH:mm:ss}'", conteComando > 1 ? @"," : @"", coluna.NOME, Convert.ToDateTime(coluna.VALOR.ToString()));
                        }
                        else if (coluna.VALOR is string)
                        {
                            // Strings in SET go through TrataStringSql, while key strings in the
                            // WHERE clause only have their quotes doubled.
                            mtCommand = (conteComando > 1 ? @"," : @"") + coluna.NOME + @" = '" + TrataStringSql(coluna.VALOR.ToString()) + @"'";
                        }
                        else
                        {
                            mtCommand = string.Format(@"{0}{1} = '{2}'", conteComando > 1 ? @"," : @"", coluna.NOME, FormatarValorSql(coluna.VALOR));
                        }
                        sCommand.Append(mtCommand);
                    }
                    // The counter is reset so the WHERE separators count key columns from one.
                    conteComando = 0;
                    foreach (var coluna in fields.Where(l => l.CHAVE_PRIMARIA).ToList())
                    {
                        conteComando++;
                        // The last key gets a trailing space instead of AND, which keeps the
                        // statement well formed before the semicolon is appended.
                        var xValor = conteComando < fields.Where(l => l.CHAVE_PRIMARIA).ToList().Count ? @" AND " : @" ";
                        string mtCommand;
                        if (coluna.VALOR is decimal || coluna.VALOR is float || coluna.VALOR is double)
                        {
                            mtCommand = coluna.NOME + @" = " + coluna.VALOR.ToString().Replace(",", ".") + xValor;
                        }
                        else if (coluna.VALOR is DateTime)
                        {
                            mtCommand = string.Format(@"{0} = '{1:dd/MM/yyyy HH:mm:ss}'{2}", coluna.NOME, Convert.ToDateTime(coluna.VALOR.ToString()), xValor);
                        }
                        else if (coluna.VALOR is string || coluna.VALOR is char)
                        {
                            mtCommand = string.Format(@"{0} = '{1}'{2}", coluna.NOME, coluna.VALOR.ToString().Replace("'", "''"), xValor);
                        }
                        else
                        {
                            mtCommand = string.Format(@"{0} = '{1}'{2}", coluna.NOME, FormatarValorSql(coluna.VALOR), xValor);
                        }
                        sWhere.Append($@"{mtCommand} ");
                    }
                    listaComandos.Add(DbHelper.CriarComando(sCommand + "" + sCommand1 + "" + sWhere + ";"));
                }
            }
            return listaComandos;
        }

        /// <summary>
        /// Produces multi-row INSERT INTO ... VALUES (...),(...) text, writing one INSERT header
        /// and its value rows for each page from PaginacaoLista(250, pagina).
        /// </summary>
        private static List<IDbCommand> RetornaListaComandosInserir<T>(List<T> list)
        {
            var listaComandos = new List<IDbCommand>();
            // The builder is created once outside the page loop and never cleared. One command
            // holding the whole text is added after all pages, so the returned list contains a
            // single command.
            var sCommand = new StringBuilder();
            var numeroPagina = list.NumeroPaginaLista(250);
            for (var pagina = 1; pagina <= numeroPagina; pagina++)
            {
                var listaPaginada = list.PaginacaoLista(250, pagina);
                // The first object of each page supplies the column names, so a page must have at
                // least one element for index 0 to exist.
                var obj = listaPaginada[0];
                var conteComando = 0;
                var conteComando1 = 0;
                sCommand.Append(@"INSERT INTO " + GetDatabaseName<T>() + "" + listaPaginada[0].GetType().Name + " (");
                var fields = GetFields(obj);
                // total is the first object's field count. In every row of the page it decides
                // which value gets a space instead of a comma.
                var total = fields.Count;
                foreach (var coluna in fields)
                {
                    conteComando1++;
                    // Names are joined with commas, and the last is followed by the closing
                    // parenthesis, giving (A,B,C).
                    var virgula = conteComando1 < fields.Count ? @"," : @")";
                    sCommand.Append($@"{coluna.NOME}{virgula}");
                }

                sCommand.Append(@" VALUES ");
                foreach (var x in listaPaginada)
                {
                    conteComando++;
                    sCommand.Append(@"(");
                    conteComando1 = 0;
                    // Every object is read through the same T, so its values line up with the
                    // header as long as GetFields returns the properties in the same order each
                    // time.
                    fields = GetFields(x);
                    foreach (var coluna in fields)
                    {
                        conteComando1++;
                        var virgula = conteComando1 < total ? @"," : @" ";
                        if (coluna.VALOR is decimal || coluna.VALOR is float || coluna.VALOR is double)
                        {
                            sCommand.Append($@"{coluna.VALOR.ToString().Replace(",", ".")}{virgula}");
                        }
                        else if (coluna.VALOR is DateTime)
                        {
                            sCommand.Append($@"'{Convert.ToDateTime(coluna.VALOR.ToString()).ToString("dd/MM/yyyy HH:mm:ss")}'{virgula}");
                        }
                        else if (coluna.VALOR is string)
                        {
                            sCommand.Append($@"'{TrataStringSql(coluna.VALOR.ToString())}'{virgula}");
                        }
                        else
                        {
                            sCommand.Append($@"'{FormatarValorSql(coluna.VALOR)}'{virgula}");
                        }
                    }

                    // Rows are joined with commas, and the last row closes without one. Two
                    // objects with fields A and B give (A,B) VALUES (1,'x' ),(2,'y' ).
                    sCommand.Append(conteComando < listaPaginada.Count ? @")," : @")");
                }
            }
            listaComandos.Add(DbHelper.CriarComando(sCommand.ToString()));
            return listaComandos;
        }

        #endregion Listas de Comandos

        #region Comandos

        /// <summary>
        /// Builds a parameterized INSERT for one object without running it. Columns are sorted by
        /// name, and columns whose value is still null after GetFields are left out, so the
        /// database fills them as it would for any omitted column.
        /// </summary>
        private static IDbCommand RetornaComandoInserir<T>(T obj)
        {
            var comando = DbHelper.CriarComando(string.Empty);
            StringBuilder sCommand = new StringBuilder();
            StringBuilder sValues = new StringBuilder();
            int conteComando = 0;
            var fields = GetFields(obj);
            // The table is the runtime type name with the NOME prefix, and TABELA is not
            // consulted.
            sCommand.Append(@"INSERT INTO " + GetDatabaseName<T>() + "" + obj.GetType().Name + " (");
            sValues.Append(@"VALUES (");
            foreach (var coluna in fields.OrderBy(l=>l.NOME).ToList())
            {
                conteComando++;

                if (coluna.GetType().IsEnum)
                {
                    coluna.VALOR =(int)coluna.VALOR;
                }
                // The separator is chosen by position among all fields, skipped ones included, so
                // the closing parenthesis is written only when the last column in name order has a
                // value.
                char usarVirgula = conteComando < fields.Count ? ',' : ')';
                if (coluna.VALOR == null) continue;
                sCommand.Append(coluna.NOME + "" + usarVirgula);
                sValues.Append("@" + coluna.NOME + "" + usarVirgula);
                comando.AddParametros(@"@" + coluna.NOME, coluna.VALOR);
            }
            // When the last column by name was null, no parenthesis was written, and the trailing
            // comma of both lists is replaced by one. With A = 1, B = 2 and C null, A,B, and
            // @A,@B, become A,B) and @A,@B).
            if (!sCommand.ToString().Contains(")"))
            {
                sCommand.Remove(sCommand.Length - 1, 1).Append(@")");
                sValues.Remove(sValues.Length - 1, 1).Append(@")");
            }
            comando.CommandText = (sCommand + sValues.ToString());
            return comando;
        }

        /// <summary>
        /// Builds a parameterized UPDATE for one object without running it. Key columns form the
        /// WHERE clause and the other non-null columns form SET, and the key parameters are added
        /// before the SET parameters.
        /// </summary>
        private static IDbCommand RetornaComandoEditar<T>(T obj)
        {
            var comando = DbHelper.CriarComando(string.Empty);
            StringBuilder sCommand = new StringBuilder();
            StringBuilder sValues = new StringBuilder();
            StringBuilder sWhere = new StringBuilder();
            var conteComando = (byte)0;
            var fields = GetFields(obj);
            sCommand.Append(@"UPDATE " + GetDatabaseName<T>() + "" + obj.GetType().Name + " SET ");


            sWhere.Append(@" WHERE ");
            foreach (var coluna in fields.Where(l => l.CHAVE_PRIMARIA).ToList())
            {
                conteComando++;
                var xValor = conteComando < fields.Where(l => l.CHAVE_PRIMARIA).ToList().Count ? @" AND " : @" ";
                sWhere.Append(@"" + coluna.NOME + @" = @" + coluna.NOME + @"" + xValor + @"");
                comando.AddParametros(@"@" + coluna.NOME, coluna.VALOR);
            }

            conteComando = 0;
            foreach (var coluna in fields.Where(l => !l.CHAVE_PRIMARIA && !l.NAO_MAPEADA).ToList())
            {
                conteComando++;
                // The counter rises before the null check, so virgula compares each column's
                // position among all non-key columns. A trailing null column therefore leaves a
                // comma after the last written column.
                if (coluna.VALOR == null) continue;
                var virgula = conteComando < fields.Where(l => !l.CHAVE_PRIMARIA && !l.NAO_MAPEADA).ToList().Count ? @"," : @" ";
                sValues.Append($@"{coluna.NOME} = @{coluna.NOME}{virgula}");
                comando.AddParametros(@"@" + coluna.NOME, coluna.VALOR ?? DBNull.Value);
            }
            // The last character of the SET text is read, so at least one non-key column must have
            // a value. With X = 1, Y = 2 and Z null, X = @X,Y = @Y, ends as X = @X,Y = @Y with a
            // trailing space.
            if (sValues[sValues.Length - 1] == ',') sValues[sValues.Length - 1] = ' ';
            comando.CommandText = (sCommand + sValues.ToString() + sWhere);
            return comando;
        }

        /// <summary>
        /// Builds a parameterized DELETE keyed on CHAVE_PRIMARIA columns without running it. The
        /// table is the runtime type name with the NOME prefix.
        /// </summary>
        private static IDbCommand RetornaComandoDeletar<T>(T obj)
        {
            var comando = DbHelper.CriarComando(string.Empty);
            StringBuilder sCommand = new StringBuilder();
            StringBuilder sWhere = new StringBuilder();
            var conteComando = (byte)0;
            var fields = GetFields(obj);
            sCommand.Append(@"DELETE FROM  " + GetDatabaseName<T>() + "" + obj.GetType().Name + "");
            sWhere.Append(@" WHERE ");
            foreach (var coluna in fields.Where(l => l.CHAVE_PRIMARIA).ToList())
            {
                conteComando++;
                var xValor = conteComando < fields.Where(l => l.CHAVE_PRIMARIA).ToList().Count ? @" AND " : @" ";
                sWhere.Append(@"" + coluna.NOME + @" = @" + coluna.NOME + @"" + xValor + @"");
                comando.AddParametros(@"@" + coluna.NOME, coluna.VALOR);
            }
            comando.CommandText = (sCommand + sWhere.ToString());
            return comando;
        }

        #endregion Comandos

        #region Manipulador de Banco de Dados

        /// <summary>
        /// Deletes every object of the list by key and returns the sum of the counts reported by
        /// ExecuteNonQuery. For each page from PaginacaoLista(250, page), one batch holds one
        /// DELETE per object, each ending in a semicolon and a line break, with key values as
        /// inline literals.
        /// </summary>
        internal static int DeletarLista<T>(this List<T> lista, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            int retornoExecuteSql = 0;
            var paginacao = lista.NumeroPaginaLista(250);
            var sDataBase = GetDatabaseName<T>();
            var sTable = GetTabela<T>();
            for (var page = 1; page <= paginacao; page++)
            {
                var novaListaPaginada = lista.PaginacaoLista(250, page);
                // A new helper and batch builder are created per page, so each page runs as its
                // own ExecuteNonQuery call with the same replication arguments.
                var db = new DbHelper();
                int conteComando = 0;
                var commandSql = new StringBuilder();
                foreach (var objeto in novaListaPaginada)
                {
                    var listaCampos = GetFields(objeto);
                    var sCommandSql = new StringBuilder();
                    var sCommand = new StringBuilder();
                    var sWhere = new StringBuilder();

                    //Delete
                    sCommandSql.Append($@"DELETE FROM {sDataBase}{(sTable.Length > 0 ? sTable : objeto.GetType().Name)} ");
                    sWhere.Append(@" WHERE ");
                    // Key literals follow the same formatting as the other list builders: numbers
                    // with dots, quoted dd/MM/yyyy HH:mm:ss dates, strings and chars with doubled
                    // quotes, and anything else through FormatarValorSql.
                    foreach (var coluna in listaCampos.Where(l => l.CHAVE_PRIMARIA).ToList())
                    {
                        conteComando++;
                        var xValor = conteComando < listaCampos.Where(l => l.CHAVE_PRIMARIA).ToList().Count ? @" AND " : @" ";
                        string retornoComandoSql;
                        if (coluna.VALOR is decimal || coluna.VALOR is float || coluna.VALOR is double)
                        {
                            retornoComandoSql = $@"{coluna.NOME} = {coluna.VALOR.ToString().Replace(",", ".")}{xValor}";
                        }
                        else if (coluna.VALOR is DateTime)
                        {
                            retornoComandoSql = $@"{coluna.NOME} = '{Convert.ToDateTime(coluna.VALOR.ToString()):dd/MM/yyyy HH:mm:ss}'{xValor}";
                        }
                        else if (coluna.VALOR is string || coluna.VALOR is char)
                        {
                            retornoComandoSql = $@"{coluna.NOME} = '{coluna.VALOR.ToString().Replace("'", "''")}'{xValor}";
                        }
                        else
                        {
                            retornoComandoSql = $@"{coluna.NOME} = '{FormatarValorSql(coluna.VALOR)}'{xValor}";
                        }

                        sWhere.Append($"{retornoComandoSql} ");
                    }
                    // The counter lives outside the object loop and is reset here, so each
                    // object's AND separators start from its first key.
                    conteComando = 0;
                    commandSql.AppendLine($"{sCommandSql}{sCommand}{sWhere};");
                }
                // The page's statements are sent together as one command text, and the reported
                // counts are added across pages.
                retornoExecuteSql += db.ExecuteNonQuery(DbHelper.CriarComando(commandSql.ToString()), replicacao, lojasDestinoComando, persitirLocal);
            }

            return retornoExecuteSql;
        }

        /// <summary>
        /// Updates one row through a parameterized UPDATE keyed on CHAVE_PRIMARIA columns and
        /// returns the count reported by ExecuteNonQuery. Its steps match RetornaComandoEditar,
        /// except that TABELA is used when it is set.
        /// </summary>
        internal static int Editar<T>(this T obj, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            var db = new DbHelper();
            var comando = DbHelper.CriarComando(string.Empty);
            StringBuilder sCommand = new StringBuilder();
            StringBuilder sValues = new StringBuilder();
            StringBuilder sWhere = new StringBuilder();
            byte conteComando = 0;
            var fields = GetFields(obj);
            var database = GetDatabaseName<T>();
            var tabela = GetTabela<T>();
            sCommand.Append(@"UPDATE " + database + "" + (tabela.Length > 0 ? tabela : obj.GetType().Name) + " SET ");

            sWhere.Append(@" WHERE ");
            foreach (var coluna in fields.Where(l => l.CHAVE_PRIMARIA).ToList())
            {
                conteComando++;
                var xValor = conteComando < fields.Where(l => l.CHAVE_PRIMARIA).ToList().Count ? @" AND " : @" ";
                sWhere.Append(@"" + coluna.NOME + " = @" + coluna.NOME + @"" + xValor + @"");
                comando.AddParametros(@"@" + coluna.NOME, coluna.VALOR);
            }

            conteComando = 0;
            foreach (var coluna in fields.Where(l => !l.CHAVE_PRIMARIA && !l.NAO_MAPEADA).ToList())
            {
                conteComando++;
                // Null values are skipped, so a null property leaves its column unchanged rather
                // than setting it to NULL.
                if (coluna.VALOR == null) continue;
                var virgula = conteComando < fields.Where(l => !l.CHAVE_PRIMARIA && !l.NAO_MAPEADA).ToList().Count ? @"," : @" ";
                sValues.Append($@"{coluna.NOME} = @{coluna.NOME}{virgula}");
                comando.AddParametros(@"@" + coluna.NOME, coluna.VALOR ?? DBNull.Value);
            }
            // This step requires at least one non-key column with a value, because it reads the
            // last character of the SET text to swap a trailing comma for a space.
            if (sValues[sValues.Length - 1] == ',') sValues[sValues.Length - 1] = ' ';
            comando.CommandText = sCommand + sValues.ToString() + sWhere;

            var retornoComandoSql = db.ExecuteNonQuery(comando, replicacao, lojasDestinoComando, persitirLocal);
            return retornoComandoSql;
        }

        /// <summary>
        /// Updates each object with an inline-literal UPDATE statement. The statements are batched
        /// per page from PaginacaoLista(10, page) and run once per page, and the reported counts
        /// are summed.
        /// </summary>
        internal static int EditarLista<T>(this List<T> lista, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            int retornoExecuteSql = 0;
            var paginacao = lista.NumeroPaginaLista(10);
            var sDataBase = GetDatabaseName<T>();
            var sTable = GetTabela<T>();
            for (var page = 1; page <= paginacao; page++)
            {
                var novaListaPaginada = lista.PaginacaoLista(10, page);

                var db = new DbHelper();
                var commandSql = new StringBuilder();
                foreach (var objeto in novaListaPaginada)
                {
                    int conteComando = 0;
                    var listaCampos = GetFields(objeto);
                    var sCommandSql = new StringBuilder();
                    var sCommand = new StringBuilder();
                    var sWhere = new StringBuilder();
                    //Update
                    sCommandSql.Append($@"UPDATE {sDataBase}{(sTable.Length > 0 ? sTable : objeto.GetType().Name)} SET ");
                    sWhere.Append(@" WHERE ");
                    foreach (var coluna in listaCampos.Where(l => !l.CHAVE_PRIMARIA && !l.NAO_MAPEADA).ToList())
                    {
                        conteComando++;
                        if (coluna.VALOR == null) continue;
                        // The counter rises even for skipped nulls, so the last non-key column by
                        // position gets a space. A comma left behind by a trailing null is handled
                        // after the loop.
                        var virgula = conteComando < listaCampos.Where(l => !l.CHAVE_PRIMARIA && !l.NAO_MAPEADA).ToList().Count ? @"," : @" ";
                        string retornoComandoSql;
                        if (coluna.VALOR is float || coluna.VALOR is decimal || coluna.VALOR is double)
                        {
                            retornoComandoSql = $@"{coluna.NOME} = {coluna.VALOR.ToString().Replace(",", ".")}{virgula}";
                        }
                        else if (coluna.VALOR is DateTime)
                        {
                            retornoComandoSql = $@"{coluna.NOME} = '{Convert.ToDateTime(coluna.VALOR.ToString()):dd/MM/yyyy HH:mm:ss}'{virgula}";
                        }
                        else if (coluna.VALOR is string)
                        {
                            // SET strings go through TrataStringSql, so backticks and acute
                            // accents are also turned into doubled quotes.
                            retornoComandoSql = $@"{coluna.NOME} = '{coluna.VALOR.ToString().TrataStringSql()}'{virgula}";
                        }
                        else
                        {
                            retornoComandoSql = $@"{coluna.NOME} = '{FormatarValorSql(coluna.VALOR)}'{virgula}";
                        }

                        sCommand.Append(retornoComandoSql);
                    }
                    // The length is tested first, so an object with no written column does not
                    // index before the start of the SET text.
                    if (sCommand.Length > 0 && sCommand[sCommand.Length - 1] == ',') sCommand[sCommand.Length - 1] = ' ';
                    conteComando = 0;

                    foreach (var coluna in listaCampos.Where(l => l.CHAVE_PRIMARIA).ToList())
                    {
                        conteComando++;
                        var xValor = conteComando < listaCampos.Where(l => l.CHAVE_PRIMARIA).ToList().Count ? @" AND " : @" ";
                        string retornoComandoSql;
                        if (coluna.VALOR is decimal || coluna.VALOR is float || coluna.VALOR is double)
                        {
                            retornoComandoSql = $@"{coluna.NOME} = {coluna.VALOR.ToString().Replace(",", ".")}{xValor}";
                        }
                        else if (coluna.VALOR is DateTime)
                        {
                            retornoComandoSql = $@"{coluna.NOME} = '{Convert.ToDateTime(coluna.VALOR.ToString()):dd/MM/yyyy HH:mm:ss}'{xValor}";
                        }
                        else if (coluna.VALOR is string || coluna.VALOR is char)
                        {
                            retornoComandoSql = $@"{coluna.NOME} = '{coluna.VALOR.ToString().Replace("'", "''")}'{xValor}";
                        }
                        else
                        {
                            retornoComandoSql = $@"{coluna.NOME} = '{FormatarValorSql(coluna.VALOR)}'{xValor}";
                        }
                        sWhere.Append($"{retornoComandoSql} ");
                    }
                    // Each object adds one UPDATE line ending in a semicolon to the page batch.
                    commandSql.AppendLine($"{sCommandSql}{sCommand}{sWhere};");
                }
                retornoExecuteSql += db.ExecuteNonQuery(DbHelper.CriarComando(commandSql.ToString()), replicacao, lojasDestinoComando, persitirLocal);
            }

            return retornoExecuteSql;
        }

        private static long GetCountColumnByValue(string tabela, string chave = null, object id = null)
        {
            DataBaseHelper dataBaseHelper = new DataBaseHelper();
            dataBaseHelper.LimparParametros();
            string fitro = "";
            string coluna = "COUNT(*)";
            if (chave != null)
            {
                coluna = $"COUNT(" + chave + ")";
                if (id != null)
                {
                    dataBaseHelper.AddParametros($"{chave}", id);
                    fitro = $"WHERE " + chave + " = @" + chave + "";
                }

            }
            // tabela and chave are concatenated into the SQL text as written, so they must be
            // valid names for the target database.
            var count = dataBaseHelper.ExecuteScalar($"SELECT " + coluna + " FROM " + tabela + " " + fitro);
            if (count == null) return 0;
            return Convert.ToInt64(count) <= 0 ? 0 : Convert.ToInt64(count);
        }

        /// <summary>
        /// Obtém o número de registros na tabela em relação a uma chave estrangeira.
        /// </summary>
        /// <param name="tabela">Nome da tabela a ser pesquisada</param>
        /// <param name="chave">Nome das colunas de relacionamento</param>
        /// <param name="id">Código da chave estrangeira.</param>
        /// <returns></returns>
        public static long GetCountOnForeignkey(string tabela, string chave, object id)
        {
            // Forwards all three arguments to GetCountColumnByValue, exactly as
            // GetCountRecordsFromTableByValue does.
            return GetCountColumnByValue(tabela, chave, id);
        }

        /// <summary>
        /// Obtém o número de registros na tabela.
        /// </summary>
        /// <param name="tabela">Nome da tabela a ser pesquisada</param>
        /// <returns></returns>
        public static long GetCountRecordsFromTable(string tabela)
        {
            // With no key, the count is COUNT(*) over the whole table.
            return GetCountColumnByValue(tabela);
        }

        /// <summary>
        /// Obtem o número de registros com base na tabela e filtro.
        /// </summary>
        /// <param name="tabela">Nome da Tabela a ser pesquisada</param>
        /// <param name="chave">Nome da chave para o filtro</param>
        /// <param name="id">Código da chave ou valores para ser usados como filtro</param>
        /// <returns></returns>
        public static long GetCountRecordsFromTableByValue(string tabela, string chave, object id)
        {
            // If id is null, no WHERE is added, and the result counts the non-null values of chave
            // across the whole table.
            return GetCountColumnByValue(tabela, chave, id);
        }


        /// <summary>
        /// Reads NOME from the DataBase attribute on the static type T and returns an empty string
        /// when it is absent. The attribute must be exactly DataBase, so a subclass is not found.
        /// Callers glue the value directly in front of the table name, so any separator must be
        /// part of NOME.
        /// </summary>
        public static string GetDatabaseName<T>()
        {
            var attribute =
                (DataBase)typeof(T).GetCustomAttributes(true).FirstOrDefault(l => l.GetType() == typeof(DataBase));

            return attribute == null ? string.Empty : attribute.NOME;
        }

        /// <summary>
        /// Reads TABELA from the same attribute, or returns an empty string. Callers that use it
        /// fall back to the runtime type name when it is empty.
        /// </summary>
        public static string GetTabela<T>()
        {
            var attribute =
                (DataBase)typeof(T).GetCustomAttributes(true).FirstOrDefault(l => l.GetType() == typeof(DataBase));

            return attribute == null ? string.Empty : attribute.TABELA;
        }

        /// <summary>
        /// Turns each public property of T into a Coluna holding the column name and value. It
        /// applies null replacement, string conversion and the enum-to-int mapping along the way.
        /// </summary>
        public static List<Coluna> GetFields<T>(this T obj)
        {
            var colunas = new List<Coluna>();
            // Properties come from the static type T, so when obj is passed as a base type only
            // the base properties are read. The builders still name the table after the runtime
            // type.
            var propertyInfo = typeof(T).GetProperties();
            foreach (var property in propertyInfo)
            {
                var type = property.PropertyType;
                var coluna = (Coluna)property.GetCustomAttributes(true).FirstOrDefault(l => l.GetType() == typeof(Coluna));
                var atualizaComVazio = true;
                // NAO_ATUALIZA_NULO turns off null replacement, so a null value stays null and the
                // builders can skip that column.
                if (coluna != null && coluna.NAO_ATUALIZA_NULO)
                    atualizaComVazio = false;

                var xValor = property.GetValue(obj, null);

                if (atualizaComVazio)
                    xValor = xValor.ToNull(type);
                var naoCrieValorVazio = true;
                if (!atualizaComVazio) if (xValor == null) naoCrieValorVazio = false;
                // For a string property, the value goes through ToString unless nulls are kept and
                // the value is null. When nulls are replaced, ToNull has already turned a null
                // into an empty string.
                if (type == typeof(string)) if (naoCrieValorVazio) xValor = xValor.ToString();
                // Enum values are stored as their int value, so the SQL receives the number rather
                // than the member name.
                if (xValor != null && type.IsEnum)
                {
                    xValor = ((int)xValor);
                }
                if (coluna == null)
                {
                    // A property without a Coluna attribute still becomes a column, named after
                    // the property.
                    colunas.Add(new Coluna() { NOME = property.Name, VALOR = xValor });
                }
                else if (!coluna.NAO_MAPEADA)
                {
                    // An empty NOME on the attribute defaults to the property name.
                    if (string.IsNullOrEmpty(coluna.NOME))
                        coluna.NOME = property.Name;

                    // VALOR is written onto the attribute object returned by reflection, and that
                    // object itself is added to the result.
                    coluna.VALOR = xValor;
                    colunas.Add(coluna);
                }
            }

            return colunas;
        }

        /// <summary>
        /// Returns MAX(coluna) of tabela as a long. An empty table makes MAX return NULL, which
        /// maps to 0, and a maximum of zero or below also returns 0. Both names are concatenated
        /// into the SQL as written.
        /// </summary>
        public static long GetMaxId(string tabela, string coluna)
        {
            DataBaseHelper dataBaseHelper = new DataBaseHelper();
            dataBaseHelper.LimparParametros();
            var count = dataBaseHelper.ExecuteScalar("SELECT MAX(" + coluna + ") FROM " + tabela);
            if (count == DBNull.Value || count == null) return 0L;
            return Convert.ToInt64(count) <= 0 ? 0 : Convert.ToInt64(count);
        }

        /// <summary>
        /// Inserts one object through a parameterized INSERT and returns the count reported by
        /// ExecuteNonQuery. Its steps match RetornaComandoInserir, except that TABELA is used when
        /// it is set.
        /// </summary>
        internal static int Inserir<T>(this T obj, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            var db = new DbHelper();
            var comando = DbHelper.CriarComando(string.Empty);
            StringBuilder sCommand = new StringBuilder();
            StringBuilder sValues = new StringBuilder();
            int conteComando = 0;
            var fields = GetFields(obj);
            var database = GetDatabaseName<T>();
            var tabela = GetTabela<T>();
            sCommand.Append(@"INSERT INTO " + database + "" + (tabela.Length > 0 ? tabela : obj.GetType().Name) + " (");
            sValues.Append(@"VALUES (");
            // Columns are taken in name order. A null value is not listed, and the separator still
            // counts it, as in RetornaComandoInserir.
            foreach (var coluna in fields.OrderBy(l => l.NOME).ToList())
            {
                conteComando++;
                if (coluna.GetType().IsEnum)
                {
                    coluna.VALOR = (int)coluna.VALOR;
                }
                char usarVirgula = conteComando < fields.Count ? ',' : ')';
                if (coluna.VALOR == null) continue;
                sCommand.Append(coluna.NOME + "" + usarVirgula);
                sValues.Append("@" + coluna.NOME + "" + usarVirgula);
                comando.AddParametros(@"@" + coluna.NOME, coluna.VALOR);
            }
            // When the last column by name was null, the trailing comma of both lists becomes the
            // closing parenthesis.
            if (!sCommand.ToString().Contains(")"))
            {
                sCommand.Remove(sCommand.Length - 1, 1).Append(@")");
                sValues.Remove(sValues.Length - 1, 1).Append(@")");
            }
            comando.CommandText = (sCommand + sValues.ToString());
            var retornoComandoSql = db.ExecuteNonQuery(comando, replicacao, lojasDestinoComando, persitirLocal);
            return retornoComandoSql;
        }

        /// <summary>
        /// Inserts the list as one multi-row INSERT per page from PaginacaoLista(250, page). Each
        /// page runs through its own ExecuteNonQuery call, and the method returns the summed
        /// counts.
        /// </summary>
        internal static int InserirLista<T>(this List<T> lista, eTipoReplicacao replicacao = eTipoReplicacao.NAO_REPLICA, int[] lojasDestinoComando = null, bool persitirLocal = true)
        {
            int retornoExecuteSql = 0;
            var paginacao = lista.NumeroPaginaLista(250);
            var sDataBase = GetDatabaseName<T>();
            var sTable = GetTabela<T>();
            for (var page = 1; page <= paginacao; page++)
            {
                var novaListaPaginada = lista.PaginacaoLista(250, page);
                var db = new DbHelper();
                int conteComando = 0;
                int conteComando1;
                var commandSql = new StringBuilder();
                // The first object of each page supplies the column list, so a page must not be
                // empty.
                var obj = novaListaPaginada[0];
                commandSql.Append($@"INSERT INTO {sDataBase}{(sTable.Length > 0 ? sTable : novaListaPaginada[0].GetType().Name)} (");
                var listaCampos = GetFields(obj);
                conteComando1 = 0;
                var total = listaCampos.Count;
                foreach (var coluna in listaCampos)
                {
                    conteComando1++;
                    var usarVirgula = conteComando1 < listaCampos.Count ? @"," : @")";
                    commandSql.Append($@"{coluna.NOME}{usarVirgula}");
                }
                commandSql.Append(@" VALUES ");
                foreach (var x in novaListaPaginada)
                {
                    conteComando++;
                    commandSql.Append(@"(");
                    conteComando1 = 0;
                    listaCampos = GetFields(x);
                    foreach (var coluna in listaCampos)
                    {
                        conteComando1++;
                        // total comes from the first object, and the value at that position gets a
                        // space instead of a comma before the row closes.
                        var usarVirgula = conteComando1 < total ? @"," : @" ";
                        if (coluna.VALOR is decimal || coluna.VALOR is float || coluna.VALOR is double)
                        {
                            commandSql.Append($@"{coluna.VALOR.ToString().Replace(",", ".")}{usarVirgula}");
                        }
                        else if (coluna.VALOR is DateTime)
                        {
                            commandSql.Append($@"'{Convert.ToDateTime(coluna.VALOR.ToString()).ToString("dd/MM/yyyy HH:mm:ss")}'{usarVirgula}");
                        }
                        else if (coluna.VALOR is string)
                        {
                            commandSql.Append($@"'{coluna.VALOR.ToString().TrataStringSql()}'{usarVirgula}");
                        }
                        else
                        {
                            commandSql.Append($@"'{FormatarValorSql(coluna.VALOR)}'{usarVirgula}");
                        }
                    }
                    // Rows are joined with commas, and the last row of the page closes without
                    // one.
                    commandSql.Append(conteComando < novaListaPaginada.Count ? @")," : @")");
                }
                retornoExecuteSql += db.ExecuteNonQuery(DbHelper.CriarComando(commandSql.ToString()), replicacao, lojasDestinoComando, persitirLocal);
            }

            return retornoExecuteSql;
        }

        /// <summary>
        /// Obtém o maior registro de uma tabela de acordo com a tabela, objeto e chave de índice.
        /// </summary>
        /// <typeparam name="T">Objeto Generico</typeparam>
        /// <param name="objectType">Objeto a ser pesquisado</param>
        /// <param name="field">Campo a ser retornardo</param>
        /// <returns></returns>
        public static long GetMaxId<T>(T objectType, string field)
        {
            // Uses TABELA when it is set, otherwise the runtime type name of objectType, with the
            // NOME prefix. field is inserted into the SQL as written, and NULL or non-positive
            // maxima return 0.
            var sTable = GetTabela<T>();
            var sDatabase = GetDatabaseName<T>();

            var dataBaseHelper = new DbHelper();
            var count = dataBaseHelper.ExecuteScalar(DbHelper.CriarComando($@"Select  Max({field}) From {sDatabase}{(sTable.Length > 0 ? sTable : objectType.GetType().Name)};"));
            if (count == DBNull.Value || count == null) return 0L;
            return Convert.ToInt64(count) <= 0 ? 0 : Convert.ToInt64(count);
        }

        /// <summary>
        /// Adiciona os parametros no comando.
        /// </summary>
        /// <param name="comando">Comando a ser adicionado</param>
        /// <param name="nomeParametro">Nome do parâmetro dentro do comando</param>
        /// <param name="valorParametro">Valor do parâmetro</param>
        public static void AddParametros(this IDbCommand comando, string nomeParametro, object valorParametro)
        {
            // The parameter is created through the command, so it has the provider's own parameter
            // type. The value is assigned as given, so a null is not converted to DBNull here.
            var param = comando.CreateParameter();
            param.Value = valorParametro;
            param.ParameterName = nomeParametro;
            comando.Parameters.Add(param);
        }

        /// <summary>
        /// Converte o tipo __Object__ em basado na propriedade _PropertyType_
        /// </summary>
        /// <param name="obj">Valor do objeto a ser convertido</param>
        /// <param name="objType">Tipo do Objeto </param>
        /// <returns></returns>
        public static object ToNull(this object obj, Type objType)
        {
            // Replaces a null with a default for the exact type given: zero for the listed numeric
            // types, false, 1 January 1900, an empty string or a space. Nullable types and other
            // reference types match none of these checks, so their nulls come back unchanged.
            // Non-null values are returned as they are.
            if (obj == null)
            {
                // The zero is boxed as int whichever of the listed numeric types matched.
                if (objType == typeof(decimal) || objType == typeof(float) || objType == typeof(double) || objType == typeof(float) || objType == typeof(long) || objType == typeof(int) || objType == typeof(short) || objType == typeof(byte))
                    return 0;
                if (objType == typeof(bool))
                    return false;
                if (objType == typeof(DateTime))
                    return new DateTime(1900, 1, 1);
                if (objType == typeof(string))
                    return string.Empty;
                if (objType == typeof(char))
                    return ' ';
                return obj;
            }
            return obj;
        }

        /// <summary>
        /// Obtém a data e hora do servidor SQLServer.
        /// </summary>
        /// <returns></returns>
        public static DateTime GetServerTime()
        {
            // Reads GETDATE() from the database, so the result follows the server's clock and time
            // zone rather than the local machine's.
            var db = new DataBaseHelper();
            db.LimparParametros();
            return Convert.ToDateTime(db.ExecuteScalar("SELECT GETDATE()"));
        }

        /// <summary>
        /// Duplica aspas e troca acentos graves e agudos por aspas duplicadas para uso em comandos SQL.
        /// </summary>
        /// <param name="valor"></param>
        public static string TrataStringSql(this string valor)
        {
            // Doubles single quotes, then collapses a slash placed before a quote, and then turns
            // acute accents and backticks into doubled quotes. O'Neil becomes O''Neil, and a/'b
            // becomes a/''b and then a''b.
            string xTexto = valor.Replace("'", "''").Replace(@"/''", "''").Replace("´", "''").Replace("`", "''");
            return xTexto;
        }

        private static string FormatarValorSql(object valor)
        {
            // Convert.ToString gives an empty string for null and True or False for a bool. Single
            // quotes are then doubled so the value can sit inside a quoted literal.
            return Convert.ToString(valor).Replace("'", "''");
        }

        #endregion Manipulador de Banco de Dados

        #region Funções de String
        /// <summary>
        /// Remove acentos e caracteres especiais de uma string
        /// </summary>
        /// <param name="texto">String a ser tratada.</param>
        /// <returns></returns>
        public static string LimparCaracteres(this string texto)
        {
            // Strips accents, then removes everything outside digits, ASCII letters, spaces and
            // apostrophes (the class also lists a hyphen), and finally trims. Ação 12 becomes Acao
            // 12.
            var textoLimpo = CorrigirTexto(texto);
            textoLimpo = Regex.Replace(textoLimpo, @"[^0-9a-zA-Z-' ']+", "");
            return textoLimpo.Trim();
        }
        public static string ApenasLetrasNumeros(this string texto)
        {
            // Keeps the same set as LimparCaracteres but without the hyphen in the class, and then
            // trims.
            var textoLimpo = CorrigirTexto(texto);
            textoLimpo = Regex.Replace(textoLimpo, @"[^0-9a-zA-Z' ']+", "");
            return textoLimpo.Trim();
        }
        public static string ApenasNumeros(this string texto)
        {
            // Keeps digits, spaces and apostrophes, then trims the ends. R$ 1.234 becomes 1234,
            // while a space between digits, as in 12 34, is kept.
            var textoLimpo = CorrigirTexto(texto);
            textoLimpo = Regex.Replace(textoLimpo, @"[^0-9' ']+", "");
            return textoLimpo.Trim();
        }

        private static string CorrigirTexto(string texto)
        {
            // FormD splits accented letters into a base letter plus combining marks, and the
            // NonSpacingMark filter drops the marks, so ç becomes c. texto must not be null.
            // Letters with no decomposition, such as Ø, stay here and are removed later by the
            // callers' patterns.
            return new string(texto.Normalize(NormalizationForm.FormD).Where(ch => (char.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark)).ToArray());
        }
        #endregion Funções de String

        #region Recursos
        public static void CarregarConfigGeral()
        {
            var dataBase = new DataBaseHelper();
            // Keys are uppercased with double and single spaces turned into underscores, the
            // double spaces first, so Tempo  Limite and Tempo Limite both become TEMPO_LIMITE.
            var listConfig = dataBase.GetDataTable("select upper(replace(replace(Chave_cfg,'  ', '_'),' ','_')) as CHAVE , Valor_cfg AS VALOR  from DETNEW..ConfigGeral");
            var config = typeof(ConfiguracaoGeral);
            foreach (DataRow row in listConfig.Rows)
            {
                // GetProperty matches the name case-sensitively, so only properties of
                // ConfiguracaoGeral written in uppercase with underscores are filled. Keys with no
                // matching property are ignored.
                var prop = config.GetProperty(row["CHAVE"].ToString());
                // A null target sets a static property, and the value is always a string, so each
                // matching property must accept a string.
                if (prop != null)
                    prop.SetValue(null, row["VALOR"].ToString());
            }
        }

        /// <summary>
        /// Chooses a typed zero, false or an empty string by the property type's name. Any other
        /// type gets an empty string.
        /// </summary>
        private static object DefaultValueForNullProperty(PropertyInfo propertyInfo)
        {
            if (propertyInfo.PropertyType.Name == "Boolean")
            {
                return Convert.ToBoolean(false);
            }
            if (propertyInfo.PropertyType.Name == "Decimal")
            {
                return Convert.ToDecimal(0);
            }
            if (propertyInfo.PropertyType.Name.IN("Float", "Single"))
            {
                return Convert.ToSingle(0);
            }
            if (propertyInfo.PropertyType.Name == "Int32")
            {
                return Convert.ToInt32(0);
            }
            if (propertyInfo.PropertyType.Name == "Int64")
            {
                return Convert.ToInt64(0);
            }
            if (propertyInfo.PropertyType.Name == "Double")
            {
                return Convert.ToDouble(0);
            }
            if (propertyInfo.PropertyType.Name == "String")
            {
                return string.Empty;
            }
            return "";
        }

        /// <summary>
        /// Returns null for null or DBNull. For Nullable types, it converts to the underlying type,
        /// so a long 5 from the reader becomes an int 5 for an int? property. The value must be
        /// convertible through Convert.ChangeType.
        /// </summary>
        private static object ChangeType(object value, Type conversion)
        {
            var t = conversion;
            if (value == null || value == DBNull.Value)
                return null;

            if (!t.IsGenericType || t.GetGenericTypeDefinition() != typeof(Nullable<>))
                return Convert.ChangeType(value, t);

            t = Nullable.GetUnderlyingType(t);
            return Convert.ChangeType(value, t);
        }

        public static object GetDataReaderColumnValues(this IDataReader reader, int indice, PropertyInfo propertyInfo)
        {
            // A DBNull becomes null through ChangeType whatever the property type, so a
            // non-nullable property receives null from this method.
            if (reader[indice] == DBNull.Value)
            {
                return ChangeType(reader.GetValue(indice), propertyInfo.PropertyType);
            }
            // The name of a Nullable type is Nullable`1, which contains Nullable, so such
            // properties are converted to their underlying type.
            if (propertyInfo.PropertyType.Name.Contains("Nullable"))
            {
                return ChangeType(reader.GetValue(indice), propertyInfo.PropertyType);
            }
            if (propertyInfo.PropertyType.Name == "Boolean")
            {
                return Convert.ToBoolean(reader.GetValue(indice));
            }
            if (propertyInfo.PropertyType.Name == "Decimal")
            {
                return Convert.ToDecimal(reader.GetValue(indice));
            }
            // A float property has the CLR type name Single, so the value is converted with
            // Convert.ToSingle.
            if (propertyInfo.PropertyType.Name.IN("Float", "Single"))
            {
                return Convert.ToSingle(reader.GetValue(indice));
            }
            if (propertyInfo.PropertyType.Name == "Int32")
            {
                return Convert.ToInt32(reader.GetValue(indice));
            }
            if (propertyInfo.PropertyType.Name == "Int64")
            {
                return Convert.ToInt64(reader.GetValue(indice));
            }
            if (propertyInfo.PropertyType.Name == "Double")
            {
                return Convert.ToDouble(reader.GetValue(indice));
            }
            if (propertyInfo.PropertyType.Name == "String")
            {
                return reader.GetValue(indice).ToString();
            }
            // Binary columns are returned as a byte array, or as null when the value is not one.
            if (propertyInfo.PropertyType.Name == "Byte[]")
            {
                return reader.GetValue(indice) as byte[];
            }
            // Any other type, such as DateTime, is returned exactly as the reader provides it.
            return reader.GetValue(indice);
        }
        #endregion
    }
}
