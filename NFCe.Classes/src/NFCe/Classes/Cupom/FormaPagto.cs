/*
 * Reads and writes payment methods in Caixa..FormaPagto, their per-terminal ECF numbers in
 * Caixa..FPagtoTerminal, and card brands in Caixa..BandeiraCart. A FormaPagto instance holds both
 * settings loaded by Lista and per-sale values (Valor, Nsu, NroTransacao, Gnf) that
 * CupomFormaPagto copies into payment rows. Some writes build SQL by concatenation, with quotes
 * doubled. Others bind values through AdicionarParametro. BandeiraCart loads all brands once into
 * a static list that Buscar searches, while BuscarBandeiras queries the table again on every call.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using EvveTia.Classes.Geral;
using DalviZa.Db;
using System;
using EvveTia.Classes.Config;

namespace NFCe.Classes.Cupom
{
    [DataBase(NOME = "Caixa..")]
    public class FormaPagto
    {
        /// <summary>
        /// Codigo interno em caixa..FormaPagto
        /// </summary>
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public string NroEcf { get; set; }
        public decimal Valor { get; set; }
        public long NroTransacao { get; set; }
        public string Nsu { get; set; }
        public int NumParc { get; set; }
        public int PrazoPgto { get; set; }
        public int TipoTef { get; set; }
        public double Taxa { get; set; }
        public int Gnf { get; set; }
        public int CodBand { get; set; }
        public bool IsAtiva { get; set; }
        public bool PermiteParcelamento { get; set; }
        public int TipoPagto { get; set; }

        /// <summary>
        /// String properties start empty instead of null; numeric and bool properties keep their
        /// defaults of 0 and false.
        /// </summary>
        public FormaPagto()
        {
            Descricao = string.Empty;
            NroEcf = string.Empty;
            Nsu = string.Empty;
            Gnf = 0;
        }

        /// <summary>
        /// Copiar os itens da classe fornecida como parametro
        /// retornando uma nova instancia da classe FormaPagto
        /// </summary>
        /// <param name="fp">Classe FormaPagto a ser copiada</param>
        /// <returns>Nova instancia</returns>
        public static FormaPagto Copiar(FormaPagto fp)
        {
            // The copy leaves out NroTransacao, NumParc, Gnf and IsAtiva, so in the new instance
            // these hold 0, 0, 0 and false. A null fp throws NullReferenceException on the first
            // read.
            FormaPagto ret = new FormaPagto();
            ret.Codigo = fp.Codigo;
            ret.Descricao = fp.Descricao;
            ret.NroEcf = fp.NroEcf;
            ret.TipoTef = fp.TipoTef;
            ret.Nsu = fp.Nsu;
            ret.Valor = fp.Valor;
            ret.PrazoPgto = fp.PrazoPgto;
            ret.Taxa = fp.Taxa;
            ret.CodBand = fp.CodBand;
            ret.PermiteParcelamento = fp.PermiteParcelamento;
            ret.TipoPagto = fp.TipoPagto;
            return ret;
        }
        /// <summary>
        /// Método para alterar o NFEECF da Forma de Pagamento
        /// </summary>
        /// <param name="CodFP">Código da Forma de Pagto</param>
        /// <param name="NroFpECF">Novo NfeECF</param>
        public static void AlterarNroECFFP(int CodFP, int Terminal, string NroFpECF)
        {
            // With Terminal above zero, the terminal's override row is replaced by a DELETE
            // followed by an INSERT in one command. For example, CodFP 3, Terminal 2 and "05"
            // produce a delete of that row and then VALUES(2,3,'05'). With Terminal 0 or less, the
            // default NroFPECF_fp on FormaPagto is updated instead; this default applies to every
            // terminal that has no override.
            new DbHelper().ExecuteNonQuery(DbHelper.CriarComando((Terminal > 0)
                                                                     ? "DELETE FROM CAIXA..FPagtoTerminal WHERE CodFp_fpt =" + CodFP + " AND NroTerminal_fpt =" + Terminal +
                                                                       "; INSERT INTO CAIXA..FPagtoTerminal(NroTerminal_fpt,CodFp_fpt,NroFPECF_fpt) " +
                                                                       "VALUES(" + Terminal + "," + CodFP + ",'" + NroFpECF?.Replace("'", "''") + "');"
                                                                     : "UPDATE CAIXA..FormaPagto SET NroFPECF_fp ='" + NroFpECF?.Replace("'", "''") + "' WHERE Codigo_fp =" + CodFP.ToString() + ";"), eTipoReplicacao.NonUpdatable, null, true);
        }
        /// <summary>
        /// Métdo que retorna os terminais cadastrados para uma determinada empresa
        /// </summary>
        /// <param name="CodEmpresa">Codigo da Empresa</param>
        /// <returns>Data Reader Preenchido</returns>
        public static IDataReader BuscaTerminais(int CodEmpresa)
        {
            // The caller owns the returned reader and must dispose it; rows come back in
            // terminal-number order.
            return new DbHelper().GetDataReader(DbHelper.CriarComando("select NroTerminal_cft from caixa..config_terminal where CodEmpresa_cft =" + CodEmpresa.ToString() + " ORDER by NroTerminal_cft"), false);
        }

        /// <summary>
        /// There are two lookup modes. With chaveSitef, the FormaPagamentoSitef row supplies the
        /// brand code: BandeiraCartao_Tipo_132, or CD_Id_106 when that field is empty or '0'.
        /// Without chaveSitef, codBandeira (default "00000") is used directly. tipoPagamento is
        /// left-padded to two characters, so "1" becomes "01". A null tipoPagamento is compared as
        /// ''.
        /// </summary>
        public static int GetCodigoFormPag(string chaveSitef = null, string tipoPagamento = null, string codBandeira = "00000")
        {
            var ret = 0;
            // "is object" is a null test, so an empty string still takes the Sitef lookup path.
            if (chaveSitef is object)
            {
                DataTable tb = new DbHelper().GetDataTable(DbHelper.CriarComando($"SELECT case WHEN   (LEN( BandeiraCartao_Tipo_132) = 0 or BandeiraCartao_Tipo_132 = '0')  then CD_Id_106 else BandeiraCartao_Tipo_132  end FROM CAIXA..FormaPagamentoSitef where Id = '{chaveSitef.Replace("'", "''")}';"), false);

                // When no FormaPagamentoSitef row has this Id, the method returns 0 without
                // querying the association table; when rows exist, only the first row's value is
                // used.
                if (tb.Rows.Count > 0)
                {
                    ret = Convert.ToInt32(new DbHelper().ExecuteScalar(DbHelper.CriarComando($"select CodFormPagamentoSistema from CAIXA..AssociacaoBandeiraSitefFp where CodBandeiraSitef = '{tb.Rows[0][0].ToString().Replace("'", "''")}' and TipoPagamento = '{tipoPagamento?.PadLeft(2, '0').Replace("'", "''")}';"), false));
                }
            }
            else
            {
                ret = Convert.ToInt32(new DbHelper().ExecuteScalar(DbHelper.CriarComando($"select CodFormPagamentoSistema from CAIXA..AssociacaoBandeiraSitefFp where CodBandeiraSitef = '{codBandeira?.Replace("'", "''")}' and TipoPagamento = '{tipoPagamento?.PadLeft(2, '0').Replace("'", "''")}';"), false));
            }
            return ret;
        }

        /// <summary>
        /// The join has no terminal filter, so a payment method with overrides for several
        /// terminals appears once per FPagtoTerminal row, and a method with no override appears
        /// once with its NroFPECF_fp. PermiteParcelamento and TipoPagto are not selected here and
        /// stay false and 0.
        /// </summary>
        public static List<FormaPagto> Lista()
        {
            StringBuilder quer = new StringBuilder();
            quer.Append("Select ");
            quer.Append("Codigo_fp as Codigo,Descricao_fp as Descricao, ");
            quer.Append("COALESCE(NroFPECF_fpt, NroFPECF_fp) as NroEcf,Prazo_fp,TipoTef_fp,Taxa_fp,CodBand_fp ,IsAtiva ");
            quer.Append("From Caixa..FormaPagto ");
            quer.Append("LEFT JOIN Caixa..FPagtoTerminal ");
            quer.Append("ON Codigo_fp = CodFp_fpt");
            IDbCommand comm = DbHelper.CriarComando(quer.ToString());

            List<FormaPagto> lst = new List<FormaPagto>();
            using (IDataReader dr = new DbHelper().GetDataReader(comm, false))
            {
                // Prefixing "0" turns a DBNull, whose string is empty, into "0", and leaves
                // numbers unchanged: "15" becomes "015", which parses as 15. A null IsAtiva counts
                // as active.
                while (dr.Read())
                    lst.Add(new FormaPagto
                    {
                        Codigo = Convert.ToInt32(dr.GetValue(0)),
                        Descricao = Convert.ToString(dr.GetValue(1)),
                        NroEcf = Convert.ToString(dr.GetValue(2)),
                        PrazoPgto = Convert.ToInt32("0" + dr.GetValue(3)?.ToString()),
                        TipoTef = Convert.ToInt32("0" + dr.GetValue(4)?.ToString()),
                        Taxa = Convert.ToDouble("0" + dr.GetValue(5)?.ToString()),
                        CodBand = Convert.ToInt32("0" + dr.GetValue(6)?.ToString()),
                        IsAtiva = dr.IsDBNull(7) || Convert.ToBoolean(dr.GetValue(7))
                    });
                // Returning inside the using block still disposes the reader before the list
                // reaches the caller.
                return lst;
            }
        }

        /// <summary>
        /// Método que retorna Lista com Formas de Pagmandas cadastradas no caixa.
        /// </summary>
        /// <returns>Lista preenchida</returns>
        public static List<FormaPagto> Lista(int NroTerminal)
        {
            // The terminal test sits in the ON clause rather than in WHERE, so every payment
            // method appears exactly once, with the override when one exists. For example, a
            // method with default "01" and an override "07" for terminal 2 gives "07" from
            // Lista(2) and "01" from Lista(5).
            StringBuilder quer = new StringBuilder();
            quer.Append("Select ");
            quer.Append("Codigo_fp as Codigo,Descricao_fp as Descricao, ");
            quer.Append("COALESCE(NroFPECF_fpt, NroFPECF_fp) as NroEcf,Prazo_fp,TipoTef_fp,Taxa_fp,CodBand_fp, IsAtiva, PermiteParcelamento,TipoPagto ");
            quer.Append("From Caixa..FormaPagto ");
            quer.Append("LEFT JOIN Caixa..FPagtoTerminal ");
            quer.Append("ON Codigo_fp = CodFp_fpt ");
            quer.Append("AND NroTerminal_fpt = " + NroTerminal);
            IDbCommand comm = DbHelper.CriarComando(quer.ToString());

            List<FormaPagto> lst = new List<FormaPagto>();
            using (IDataReader dr = new DbHelper().GetDataReader(comm, false))               
            {
                // A null PermiteParcelamento maps to false and a null TipoPagto to 0, whereas a
                // null IsAtiva maps to true.
                while (dr.Read())
                    lst.Add(new FormaPagto
                    {
                        Codigo = Convert.ToInt32(dr.GetValue(0)),
                        Descricao = Convert.ToString(dr.GetValue(1)),
                        NroEcf = Convert.ToString(dr.GetValue(2)),
                        PrazoPgto = Convert.ToInt32("0" + dr.GetValue(3)?.ToString()),
                        TipoTef = Convert.ToInt32("0" + dr.GetValue(4)?.ToString()),
                        Taxa = Convert.ToDouble("0" + dr.GetValue(5)?.ToString()),
                        CodBand = Convert.ToInt32("0" + dr.GetValue(6)?.ToString()),
                        IsAtiva = dr.IsDBNull(7) || Convert.ToBoolean(dr.GetValue(7)),
                        PermiteParcelamento = dr["PermiteParcelamento"] is DBNull ? false : Convert.ToBoolean(dr["PermiteParcelamento"]),
                        TipoPagto = dr["TipoPagto"] is DBNull ? 0 : Convert.ToInt32(dr["TipoPagto"])
                    });
                return lst;
            }
        }

        /// <summary>
        /// As bandeiras de cartão cadastradas (Caixa..BandeiraCart), lidas de novo a cada chamada.
        /// </summary>
        public static List<BandeiraCart> BuscarBandeiras()
        {
            // The list is rebuilt from the table on each call, so changes made through
            // AlterarBandeira show up here but not in the cached BandeiraCart.LstBand.
            List<BandeiraCart> lst = new List<BandeiraCart>();
            using (IDataReader dr = new DbHelper().GetDataReader(DbHelper.CriarComando("SELECT CodBandeira, Descricao, CnpjAdm FROM Caixa..BandeiraCart ORDER BY CodBandeira"), false))
            {
                while (dr.Read())
                    lst.Add(new BandeiraCart { CodBandeira = Convert.ToInt32(dr.GetValue(0)), Descricao = Convert.ToString(dr.GetValue(1)), CnpjAdmin = Convert.ToString(dr.GetValue(2)) });
            }
            return lst;
        }

        public static void AlterarBandeira(int codBandeira, string cnpjAdm)
        {
            // Values are bound as parameters, so cnpjAdm needs no quote doubling; a null cnpjAdm
            // is stored as SQL NULL.
            IDbCommand comm = DbHelper.CriarComando("UPDATE Caixa..BandeiraCart SET CnpjAdm = @CnpjAdm WHERE CodBandeira = @CodBandeira");
            AdicionarParametro(comm, "@CnpjAdm", cnpjAdm);
            AdicionarParametro(comm, "@CodBandeira", codBandeira);
            new DbHelper().ExecuteNonQuery(comm, eTipoReplicacao.NonUpdatable, null, true);
        }

        public static void InserirFormaPagto(FormaPagto fp)
        {
            // A new row always gets IsAtiva 1, whatever fp.IsAtiva holds; Codigo_fp comes from
            // fp.Codigo, so the caller supplies the key.
            GravarFormaPagto("INSERT INTO Caixa..FormaPagto (Codigo_fp, Descricao_fp, Prazo_fp, TipoTef_fp, Taxa_fp, CodBand_fp, IsAtiva) VALUES (@Codigo, @Descricao, @Prazo, @TipoTef, @Taxa, @CodBand, 1)", fp);
        }

        public static void AlterarFormaPagto(FormaPagto fp)
        {
            // The update matches on Codigo and leaves IsAtiva and NroFPECF_fp unchanged.
            GravarFormaPagto("UPDATE Caixa..FormaPagto SET Descricao_fp = @Descricao, Prazo_fp = @Prazo, TipoTef_fp = @TipoTef, Taxa_fp = @Taxa, CodBand_fp = @CodBand WHERE Codigo_fp = @Codigo", fp);
        }

        private static void GravarFormaPagto(string sql, FormaPagto fp)
        {
            IDbCommand comm = DbHelper.CriarComando(sql);
            AdicionarParametro(comm, "@Codigo", fp.Codigo);
            AdicionarParametro(comm, "@Descricao", fp.Descricao);
            AdicionarParametro(comm, "@Prazo", fp.PrazoPgto);
            AdicionarParametro(comm, "@TipoTef", fp.TipoTef);
            AdicionarParametro(comm, "@Taxa", fp.Taxa);
            AdicionarParametro(comm, "@CodBand", fp.CodBand);
            new DbHelper().ExecuteNonQuery(comm, eTipoReplicacao.NonUpdatable, null, true);
        }

        private static void AdicionarParametro(IDbCommand comm, string nome, object valor)
        {
            IDbDataParameter par = comm.CreateParameter();
            par.ParameterName = nome;
            // A null becomes DBNull.Value, which ADO.NET sends as SQL NULL; a plain null Value
            // would not mean NULL to the provider.
            par.Value = valor ?? DBNull.Value;
            comm.Parameters.Add(par);
        }
    }
    public class BandeiraCart
    {

        public int CodBandeira { get; set; }
        public string Descricao { get; set; }
        public string CnpjAdmin { get; set; }

        public BandeiraCart() { }

        /// <summary>
        /// Public and static, so the list is shared by the whole process; assigning or changing it
        /// elsewhere changes what Buscar finds.
        /// </summary>
        public static List<BandeiraCart> LstBand;

        /// <summary>
        /// Runs once, before BandeiraCart is first used, and reads through DAL rather than
        /// DbHelper. A null reader leaves LstBand empty. If this throws, every later use of the
        /// type raises TypeInitializationException.
        /// </summary>
        static BandeiraCart()
        {
            StringBuilder quer = new StringBuilder();
            quer.Append("Select ");
            quer.Append("CodBandeira,Descricao,CnpjAdm ");
            quer.Append("From Caixa..BandeiraCart ");
            IDbCommand comm = EvveTia.Classes.AcessoDados.DAL.ObjectCommand(quer.ToString());

            LstBand = new List<BandeiraCart>();
            using (IDataReader dr = EvveTia.Classes.AcessoDados.DAL.GetDataReader(comm))
            {
                if (dr != null)
                {
                    while (dr.Read())
                        LstBand.Add(new BandeiraCart
                        {
                            CodBandeira = Convert.ToInt32(dr.GetValue(0)),
                            Descricao = Convert.ToString(dr.GetValue(1)),
                            CnpjAdmin = Convert.ToString(dr.GetValue(2))
                        });
                }

            }
        }
        /// <summary>
        /// Searches only the list cached at type load. An unknown code returns a new empty
        /// BandeiraCart with CodBandeira 0 and null strings, so the result is never null.
        /// </summary>
        public static BandeiraCart Buscar(int CodBand)
        {
            BandeiraCart Result = new BandeiraCart();
            Result = LstBand.Find(i => i.CodBandeira == CodBand);
            if (Result == null)
                Result = new BandeiraCart();

            return Result;
        }
    }
}
