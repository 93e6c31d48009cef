/*
 * Maps an order item and loads or saves it. GetAll builds a WHERE clause from column/value pairs,
 * checking each column name and escaping each value. It runs one joined SQL query through DAL and
 * turns each row into an item with its own product, header and distributor objects. GetSingle,
 * Inserir and Update each open their own short-lived DbContexto, so no context or tracked state is
 * shared between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Globalization;
using System.Linq;
using EvveTia.Classes.Config;

namespace BRINOFEN.PedidoEletronicoModel
{
    public class ItensPedido
    {
        /// <summary>
        /// The primary key spans six caller-supplied columns in this order: CodProduto,
        /// CodDistribuidora, CodEmpresa, CodPedido, CodDistribuidoraCabecalho, CodigoProdutoLoja.
        /// CodProduto and CodDistribuidora also form the foreign key to DistribuidoraProduto.
        /// </summary>
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("DistribuidoraProduto")]
        public long CodProduto { get; set; }
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("DistribuidoraProduto")]
        public long CodDistribuidora { get; set; }
        public virtual DistribuidoraProduto DistribuidoraProduto { get; set; }

        /// <summary>
        /// With CodEmpresa and CodPedido, this forms the foreign key to CabecalhoPedido, so the
        /// header's distributor is held apart from the product's CodDistribuidora.
        /// </summary>
        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("CabecalhoPedido")]
        public long CodDistribuidoraCabecalho { get; set; }

        [Key, Column(Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("CabecalhoPedido")]
        public long CodEmpresa { get; set; }
        [Key, Column(Order = 3), DatabaseGenerated(DatabaseGeneratedOption.None), ForeignKey("CabecalhoPedido")]
        public long CodPedido { get; set; } = 0;
        public virtual CabecalhoPedido CabecalhoPedido { get; set; }

        /// <summary>
        /// Because the store code is part of the key, one order can hold the same distributor
        /// product more than once under different store codes.
        /// </summary>
        [Key, Column(Order = 5), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long CodigoProdutoLoja { get; set; } = 0;
        public long Quantidade { get; set; } = 0;
        public decimal PrecoProdutoCustoAtualLoja { get; set; }
        public decimal PrecoProduto { get; set; }
        public long CodigoOferta { get; set; } = 0;

        public long PrazoOferta { get; set; } = 0;

        /// <summary>
        /// Each key is a column name, optionally qualified such as "CP.CodEmpresa", tested for
        /// equality with its value, and all pairs are joined with AND. With null or no pairs, no
        /// WHERE clause is added and every joined row is returned.
        /// </summary>
        public static List<ItensPedido> GetAll(Dictionary<string, string> parametros = null)
        {
            string query = string.Empty;

            if(parametros != null)
            {
                foreach(KeyValuePair<string, string> p in parametros)
                {
                    // A bad name throws before any SQL is built or run.
                    if (!NomeColunaValido(p.Key))
                        throw new ArgumentException("Nome de coluna inválido: " + p.Key, nameof(parametros));

                    // Contains is case-sensitive, so only keys holding uppercase "DATA" are always
                    // quoted as text; "CP.DataEmissao" goes through ValorLiteral instead.
                    if(p.Key.Contains("DATA"))
                        query += " " + p.Key + " = '" + (p.Value ?? string.Empty).Replace("'", "''") + "' AND";
                    else
                        query += " " + p.Key + " = " + ValorLiteral(p.Value) + " AND";
                }
            }

            // Every pair ends in " AND", so its last four characters are cut. For example "
            // CP.CodEmpresa = 3 AND" becomes " WHERE  CP.CodEmpresa = 3".
            if (query.Length > 0)
            {
                string finalStr = query.Remove(query.Length - 4, 4);
                query = " WHERE " + finalStr;
            }
            
            // CodDistribuidoraCabecalho is filled from the header's CP.CodDistribuidora column.
            DataTable dt = EvveTia.Classes.AcessoDados.DAL.GetDataTable(EvveTia.Classes.AcessoDados.CommandSql.Select("SELECT CP.CodEmpresa, CP.CodPedido, CP.CodDistribuidora, IP.PrecoProdutoCustoAtualLoja, CP.StatusPedido, " +
                                          "CP.DataEmissao, CP.DataSugestao, CP.TipoPedido, DIST.Nome, IP.CodProduto, IP.CodigoProdutoLoja, IP.Quantidade, IP.PrecoProdutoCustoAtualLoja, " +
                                          "IP.PrecoProduto, IP.CodigoOferta, IP.PrazoOferta, EMP.RazaoSocial, DP.DescricaoProduto, DP.CodBarra, DP.Industria, DP.Classificacao, DP.TipoLista, DP.PrecoVenda, DP.PrecoPromocao " +
                                          "FROM BeltavikPed..CabecalhoPedido CP " +
                                          "INNER JOIN BeltavikPed..Distribuidora DIST ON CP.CodDistribuidora = DIST.CodDistribuidora " +
                                          "INNER JOIN  BeltavikPed..ItensPedido IP ON CP.CodEmpresa = IP.CodEmpresa AND CP.CodPedido = IP.CodPedido AND CP.CodDistribuidora = IP.CodDistribuidora " +
                                          "INNER JOIN BeltavikPed..DistribuidoraProduto DP ON DP.CodProduto = IP.CodProduto AND DP.CodDistribuidora = IP.CodDistribuidora AND DP.CodDistribuidora = CP.CodDistribuidora " +
                                          "INNER JOIN DETNEW..EmpresaNf EMP ON EMP.CodEmpresa = IP.CodEmpresa and EMP.CodEmpresa = CP.CodEmpresa " + query));

            List<ItensPedido> lista = new List<ItensPedido>();
            // Each joined row becomes one item. The product and the header each get a separate
            // Distribuidora instance built from the same CodDistribuidora and Nome columns.
            foreach (DataRow dr in dt.Rows)
            {
                // Convert.ToDateTime throws on a database null in either date column. The enum
                // casts unbox the cell directly, so StatusPedido and TipoPedido must come back as
                // int.
                lista.Add(new ItensPedido
                {
                    DistribuidoraProduto = new DistribuidoraProduto { Classificacao = dr["Classificacao"].ToInt64(), CodBarra = dr["CodBarra"].ToString(), CodProduto = dr["CodProduto"].ToInt64(), CodDistribuidora = dr["CodDistribuidora"].ToInt64(), TipoLista = dr["TipoLista"].ToString(),
                        PrecoVenda = dr["PrecoVenda"].ToDecimal(), PrecoPromocao = dr["PrecoPromocao"].ToDecimal(), DescricaoProduto = dr["DescricaoProduto"].ToString(), Industria = dr["Industria"].ToString(), Distribuidora = new Distribuidora { CodDistribuidora = dr["CodDistribuidora"].ToInt64(), Nome = dr["Nome"].ToString() } },
                    CodProduto = dr["CodProduto"].ToInt64(),
                    CodDistribuidora = dr["CodDistribuidora"].ToInt64(),
                    CabecalhoPedido = new CabecalhoPedido { CodDistribuidora = dr["CodDistribuidora"].ToInt64(), CodEmpresa = dr["CodEmpresa"].ToInt64(), CodPedido = dr["CodPedido"].ToInt64(), DataEmissao = Convert.ToDateTime(dr["DataEmissao"]),
                        DataSugestao = Convert.ToDateTime(dr["DataSugestao"]),StatusPedido = (eStatusPedido)dr["StatusPedido"],TipoPedido = (ePedido)dr["TipoPedido"],
                        Distribuidora = new Distribuidora { CodDistribuidora = dr["CodDistribuidora"].ToInt64(), Nome = dr["Nome"].ToString() } },
                    CodEmpresa = dr["CodEmpresa"].ToInt64(),
                    CodPedido = dr["CodPedido"].ToInt64(),
                    CodDistribuidoraCabecalho = dr["CodDistribuidora"].ToInt64(),
                    CodigoProdutoLoja = dr["CodigoProdutoLoja"].ToInt64(),
                    Quantidade = dr["Quantidade"].ToInt64(),
                    PrecoProdutoCustoAtualLoja = dr["PrecoProdutoCustoAtualLoja"].ToDecimal(),
                    PrecoProduto = dr["PrecoProduto"].ToDecimal(),
                    CodigoOferta = dr["CodigoOferta"].ToInt64(),
                    PrazoOferta = dr["PrazoOferta"].ToInt64()
                });
            }

            // An empty list is returned when no row matches.
            return lista;
        }

        /// <summary>
        /// Each dot-separated part must be non-empty, must not start with a digit, and may hold
        /// only letters, digits or underscores. "CP.CodEmpresa" passes; "CP..X", "1A" and "Cod
        /// Empresa" fail.
        /// </summary>
        private static bool NomeColunaValido(string nome)
        {
            if (string.IsNullOrWhiteSpace(nome))
                return false;

            return nome.Split('.').All(parte => parte.Length > 0 && !char.IsDigit(parte[0]) && parte.All(c => char.IsLetterOrDigit(c) || c == '_'));
        }

        /// <summary>
        /// Only a leading sign and a decimal point are allowed, read in invariant culture. "-12.5"
        /// is returned as is; "1,000" and " 5" become quoted text; "O'Neil" becomes 'O''Neil'; null
        /// becomes ''.
        /// </summary>
        private static string ValorLiteral(string valor)
        {
            if (valor != null && decimal.TryParse(valor, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out _))
                return valor;

            return "'" + (valor ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Since the predicate is a Func, SingleOrDefault runs in memory over every item loaded
        /// with both navigations. It returns null when none match and throws when more than one
        /// does.
        /// </summary>
        public ItensPedido GetSingle(Func<ItensPedido, bool> predicado)
        {
            using (DbContexto db = new DbContexto())
            {
                return db.ItensPedidos.Include("DistribuidoraProduto").Include("CabecalhoPedido").SingleOrDefault(predicado);
            }
        }
        /// <summary>
        /// In this fresh context, Add also marks any DistribuidoraProduto or CabecalhoPedido set on
        /// obj as new, so they are inserted too. The result is the count of rows written.
        /// </summary>
        public static int Inserir(ItensPedido obj)
        {
            using (DbContexto db = new DbContexto())
            {
                db.ItensPedidos.Add(obj);
                return db.SaveChanges();
            }
        }

        public static int Update(ItensPedido obj)
        {
            using (DbContexto db = new DbContexto())
            {
                // Attaching and then marking the entry Modified writes every non-key column,
                // matched by the six key values. If no row matches, SaveChanges throws rather than
                // returning 0.
                db.ItensPedidos.Attach(obj);
                db.Entry(obj).State = System.Data.Entity.EntityState.Modified;
                return db.SaveChanges();
            }
        }
    }
}
