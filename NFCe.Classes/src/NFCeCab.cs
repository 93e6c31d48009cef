using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Config;
using System.Data;
using NFCe.Classes.Cupom;
using NFCe.Classes.Config;
using DalviZa;
using DalviZa.Db;
using System.Data.SqlClient;

namespace NFCe.Classes.NFE
{
    /// <summary>
    /// Cabeçalho da Nota Fiscal de venda ao Consumidor.
    /// Há um registro pra cada nota emitida.
    /// CAIXA..NFCeCab
    /// </summary>

    [DataBase(NOME = "Caixa..")]
    public class NFCeCab
    {
        /// <summary>
        /// Loja de emissão da nota
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { set; get; }
        
        /// <summary>
        /// Número de lançamento da nota fiscal usado para impressão da nota sem 
        /// precisar usar número de nota que será reaproveitado quando a nota for 
        /// cancelada. Baseado na especificação da NFCe onde diz que é o mesmo numero usado para o cupom
        /// ECF.
        /// LoopBack esse número será o mesmo da base Reativa..CaixaPreVenda.Campo
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public long NumLanc { set; get; }

        /// <summary>
        /// Número da nota fiscal que aparecerá no DANFE
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public string NumNF { set; get; }

        /// <summary>
        /// Número da série da nota fiscal
        /// </summary>
        public string SerieNF { set; get; }

        /// <summary>
        /// Chave de acesso da Nota
        /// </summary>
        public string ChaveNFe { set; get; }

        /// <summary>
        /// Código da pessoa física relacionada a venda
        /// Pode ser identificado através do CPF do cliente.
        /// </summary>
        public long CodPessoa { set; get; }

        /// <summary>
        /// Código do operador que está efetuando a venda
        /// </summary>
        public int CodOperador { set; get; }

        /// <summary>
        /// Data de emissão da Nota
        /// </summary>
        public DateTime DataEmissao { set; get; }

        /// <summary>
        /// Hora de emissão da nota, onde a hora do servidor 
        /// será baixada para que se tenha a mesma hora em todos os pontos de venda
        /// O formato será UCT -00:00 que é o modelo usado pela Sefaz.
        /// Se o valor da configuração estiver em branco será mantido o horario do 
        /// ecf
        /// </summary>
        public string HoraEmissao { set; get; }

        /// <summary>
        /// Valor de produto da nota fiscal que representa a soma de todos 
        /// os produtos da nota. Do cardápio Perna, Coxa e Asa Teremos três
        /// codigos de produto todos se somam nesse campo
        /// </summary>
        public Decimal ValorProd { set; get; }

        /// <summary>
        /// Valor do frete quando tiver delivery recebe o valor da taxa de entrega
        /// </summary>
        public Decimal ValorFrete { set; get; }

        /// <summary>
        /// Valor do seguro total do pedido rateado entre os itens
        /// </summary>
        public Decimal ValorSeguro { set; get; }

        /// <summary>
        /// Valor do desconto total do pedido rateado entre os itens. O campo
        /// de desconto e acréscimo no mesmo campo.
        /// </summary>
        public Decimal ValorDesconto { set; get; }

        /// <summary>
        /// Valor de outras despesas acessorias atendendo as regras
        /// do DESENFO
        /// </summary>
        public Decimal ValorOutro { set; get; }

        /// <summary>
        /// Valor total da nota que a soma do valor do produto acrescida
        /// dos outros impostos menos o valor do desconto
        /// </summary>
        public Decimal TotalNF { set; get; }

        /// <summary>
        /// Soma dos itens da nota 
        /// Campo 12
        /// </summary>
        public Decimal ValorBCIcms { set; get; }

        /// <summary>
        /// Valor de ICMS próprio da nota somado dos munitens
        /// da nota fiscal
        /// Campo 13
        /// </summary>
        public Decimal ValorIcms { set; get; }

        /// <summary>
        /// Soma da base de cálculo da substituição tributária nos itens da nota
        /// Campo 14
        /// </summary>
        public Decimal ValorBCSubstTrib { set; get; }

        /// <summary>
        /// Soma dos valores de ICMS de substituição tributária dos itens da nota
        /// Campo 15
        /// </summary>
        public Decimal ValorIcmsSubstTrib { set; get; }

        /// <summary>
        /// Soma dos itens de nota do IPI
        /// Campo 22
        /// </summary>
        public Decimal ValorIpi { set; get; }

        /// <summary>
        /// Informações complementares do DANFE
        /// Campo 32 e 33
        /// </summary>
        public string InfAdicionais { set; get; }

        /// <summary>
        /// Atual status da nota 
        /// </summary>
        public string Status { set; get; }

        /// <summary>
        /// Tipo de NF para o DETOX 02 - VENDA ou 03 - DEVOLUÇÃO DE VENDA
        /// No caso do Caixa apenas venda irá usar esse campo da nota
        /// </summary>
        public Int32 TipoNF { set; get; }

        /// <summary>
        /// Tipo de emissão da nota se offLine = 9 ou Online = 1
        /// </summary>
        public string TipoEmissao { set; get; }


        /// <summary>
        /// Operador de caixa registrado na emissão da venda
        /// </summary>
        public string UsuarioLanc { set; get; }

        /// <summary>
        /// Estação de venda 
        /// </summary>
        public string EstacaoLanc { set; get; }

        /// <summary>
        /// Valor do csll de acordo com a legislaçao do empresa
        /// Campo 23
        /// </summary>
        public decimal ValorPis { set; get; }

        /// <summary>
        /// Valor do cofins de acordo com a legislação da empresa
        /// Campo 24
        /// </summary>
        public decimal ValorCofins { set; get; }

        /// <summary>
        /// Status da NFCe
        /// A - Aberta não foi impressa aind e pode ser alterada ou extornada
        /// F - Finalizada não poderá ser mais alterada salvo cancelamento
        /// C - Cancelada quando a nota mudar para esse status na prox execução do sistema será
        ///     transmitido o cancelamento
        /// P - Processada nota foi enviada já cancelada e não retornou na consulta. Fica marcada
        ///     para casos esporádicos de falha no cancelamento
        /// </summary>
        public string StatusNFCe { set; get; }

        /// <summary>
        /// Número de Protocolo de autorização da nota retornado na consulta da
        /// NFe
        /// </summary>
        public string NumProtAut { set; get; }

        /// <summary>
        /// InfProtAut
        /// Retornado na consulta de NFCe
        /// </summary>
        public string InfProtAut { set; get; }

        /// <summary>
        /// Número do protocolo de cancelamento da NFCe
        /// </summary>
        public string NumProtCanc { set; get; }

        /// <summary>
        /// Status do cancelamento da NFCe InfProtCanc
        /// </summary>
        public string InfProtCanc { set; get; }

        /// <summary>
        /// Número de recibo do envio do cancelamento
        /// </summary>
        public string NumRecEnvLote { set; get; }

        /// <summary>
        /// DigestValue da NFCe
        /// </summary>
        public string DigestValue { set; get; }

        /// <summary>
        /// Natureza da nota onde está venda consumidor ou balcão
        /// </summary>
        public string NatOperacao { set; get; }

        /// <summary>
        /// Data e Hora da transmissão da nota
        /// será baixada do servidor
        /// </summary>
        public string DataHoraRecAut { set; get; }

        /// <summary>
        /// Motivo informado para cancelamento
        /// </summary>
        public string MotivoCanc { set; get; }

        /// <summary>
        /// Número de CFOP no XML 5405 - Venda ; 5102 - Venda Balcão
        /// </summary>
        public int CodNatOper { set; get; }

        /// <summary>
        /// CPF usado para a venda caso o cliente informe algum
        /// </summary>
        public string CpfPessoa { set; get; }

        /// <summary>
        /// JustContigencia motivo que gerou contigencia
        /// </summary>
        public string JustContigencia { set; get; }

        /// <summary>
        /// ValorTotTributo
        /// </summary>
        public Decimal ValorTotTributo { set; get; }

        /// <summary>
        /// Nome da pessoa vinculada no campo
        /// CodPessoa
        /// Quando a nota for cancelada esse campo será limpo, e esse campo é 
        /// apenas informativo, deve -se preferir trabalhar com código da Pessoa
        /// CodPessoa
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string NomePessoa { set; get; }

        /// <summary>
        /// Ambiente onde será emitida a nota. 1=Producão ; 2=Homologação
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string TipoAmbiente { set; get; }

        /// <summary>
        /// Url do arquivo do qrCode da nota fiscal no sitio do sefaz 
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string UrlQrcode { set; get; }

        /// <summary>
        /// Mensagem informada na parte de baixo do cupom referente a nota NFCe
        /// </summary>
        [Coluna(NAO_MAPEADA = true)]
        public string MsgViaNFCe { set; get; }

        public static void AtualizarNumeroNFCe(int codEmpresa, long numLanc, string numNf, string novoNumNf)
        {

            StringBuilder Sql = new StringBuilder();
            StringBuilder SlqAux = new StringBuilder();

            // This SET/WHERE tail is shared by three UPDATEs, so one command renumbers the header,
            // its items and its payments together. The WHERE matches the old NumNF, so the rows
            // are only found while they still carry numNf.
            SlqAux.Append("NumNF = @novoNumNf ");
            SlqAux.Append("Where CodEmpresa = @codEmpresa ");
            SlqAux.Append("And NumLanc = @numLanc ");
            SlqAux.Append("And NumNF = @numNF ;");

            Sql.Append("Update Caixa..NFCeCab Set ");
            Sql.Append(SlqAux);

            Sql.Append("Update Caixa..NFCeItens Set ");
            Sql.Append(SlqAux);

            Sql.Append("Update Caixa..NFCeFormaPagto Set ");
            Sql.Append(SlqAux);

            // All three updates run as one batch with a single parameter set. Each parameter is
            // used by every statement.
            IDbCommand cmd = DbHelper.CriarComando(Sql.ToString());
            cmd.AddParametros("@novoNumNf", novoNumNf);
            cmd.AddParametros("@numNF", numNf);
            cmd.AddParametros("@numLanc", numLanc);
            cmd.AddParametros("@codEmpresa", codEmpresa);

            // This runs with local replication, unlike the status updates below, which use general
            // replication.
            new DbHelper().ExecuteNonQuery(cmd, eTipoReplicacao.REPLICACAO_LOCAL, null, true);
        }

        /// <summary>
        /// Gravar Venda ratificada, atualizar contador e gerar o xml para impressão
        /// </summary>
        /// <returns></returns>
        public static NFCeBase GravarVenda(List<NFCeItens> lstItensNFCe, Int64 numPreVenda)
        {
            NFCeBase nfce = new NFCeBase();

            // The header is built first because it assigns NumLanc and NumNF. Every item must
            // carry those keys before its INSERT is generated.
            NFCeCab nfceCab = NovaVenda(lstItensNFCe);

            lstItensNFCe.ForEach(l =>
            {
                l.NumLanc = nfceCab.NumLanc;
                l.NumNF = nfceCab.NumNF;
                l.CodEmpresa = nfceCab.CodEmpresa;
                // Single quotes become backticks because the INSERT text is built as literal SQL.
                // A quote left in the description would break the statement.
                l.DescricaoProduto = l.DescricaoProduto.Replace("'", "`").ToUpper();
            });

            StringBuilder _sql = new StringBuilder();
            // The dmy date format makes the server read the date literals in the generated INSERTs
            // as day/month/year.
            _sql.Append("Set DateFormat dmy; ");
            // If SqlCommandInsert returns null, only ";" is appended and the item insert still
            // runs without a header.
            _sql.Append(NFCeCab.SqlCommandInsert(nfceCab)?.ToString() + ";");
            _sql.Append(NFCeItens.SqlCommandInsert(lstItensNFCe)?.ToString() + ";");

            // Header and items go out as a single batch, but with no explicit transaction here.
            IDbCommand cmd = DAL.ObjectCommand(_sql.ToString());
            DAL.ExecuteNonQuery(cmd);

            nfce.NFCeCab = nfceCab;
            nfce.NFCeItens = lstItensNFCe;
            nfce.Erros = string.Empty;

            return nfce;
        }

        /// <summary>
        /// Gravar a venda com as formas de pagamento ( pode ser pagto diferente )
        /// Por regras do dataset pode ser dividido na formas de pagamento mais de uma forma de pagamento no cupom
        ///  o número limite de pagamentos / cupom na Bematech de 4, garantir a impressão
        ///  </summary>
        /// <param name="numPreVenda"></param>
        /// <returns></returns>
        public static NFCeBase GravarVenda(List<NFCeItens> lstItensNFCe, List<FormaPagto> lstFormaPagto, Int64 numPreVenda)
        {
            NFCeBase nfce = new NFCeBase();

            NFCeCab nfceCab = NovaVenda(lstItensNFCe);

            lstItensNFCe.ForEach(l =>
            {
                l.NumLanc = nfceCab.NumLanc;
                l.NumNF = nfceCab.NumNF;
                l.CodEmpresa = nfceCab.CodEmpresa;
                l.DescricaoProduto = l.DescricaoProduto.Replace("'", "`").ToUpper();
            });

            StringBuilder _sql = new StringBuilder();

            _sql.Append("Set DateFormat dmy; ");
            _sql.Append(NFCeCab.SqlCommandInsert(nfceCab)?.ToString() + ";");
            _sql.Append(NFCeItens.SqlCommandInsert(lstItensNFCe)?.ToString() + ";");

            // SqlCommandInsert fills nfceFp through its out argument. The empty list assigned here
            // is replaced by that result.
            List<NFCeFormaPagto> nfceFp = new List<NFCeFormaPagto>();

            _sql.Append(NFCeFormaPagto.SqlCommandInsert(nfceCab, lstFormaPagto, out nfceFp)?.ToString() + ";");

            // The cupom rows use numPreVenda and the header's HoraEmissao. So the cupom is tied to
            // the pre-sale, while the NFCe rows are tied to NumLanc.
            _sql.Append(CupomFiscal.SqlCommandInsert(lstItensNFCe, nfceCab.HoraEmissao.ToDateTime(), numPreVenda)?.ToString() + ";");
            _sql.Append(CupomFormaPagto.SqlCommandInsert(nfceCab, lstFormaPagto));


            // Timeout = TimeSpan.MaxValue lets the batch hold the transaction for as long as it
            // runs. ReadCommitted still lets the numbering reads in NovaVenda race, because those
            // reads happen before the scope opens.
            var transactionOptions = new System.Transactions.TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                Timeout = TimeSpan.MaxValue
            };

            try
            {
                // Everything appended to _sql (header, items, payments, cupom and cupom payments)
                // commits or rolls back together through this ambient scope.
                using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, transactionOptions))
                {
                    IDbCommand cmd = DAL.ObjectCommand(_sql.ToString());
                    DAL.ExecuteNonQuery(cmd);

                    // Complete only marks the scope. The commit happens at Dispose when the using
                    // block ends, so a failure at commit still surfaces as an exception after this
                    // line.
                    scope.Complete();

                    nfce.NFCeCab = nfceCab;
                    nfce.NFCeItens = lstItensNFCe;
                    nfce.NFCeFormaPagto = nfceFp;
                    nfce.Erros = string.Empty;

                    return nfce;
                }

            }
            catch (ArgumentException err)
            {
                nfce.Erros = err.Message;

                return nfce;
            }

        }

        /// <summary>
        /// Montar a nova venda na tabela NFCe..NFCeCab em memoria - Os impostos serão gravados 
        /// reamente após o calculo e gravação do mesmo
        /// </summary>
        /// <param name="lstItensNFCe"></param>
        /// <returns></returns>
        private static NFCeCab NovaVenda(List<NFCeItens> lstItensNFCe)
        {
            long NumLanc = ProxNumLanc(Geral.NumeroLoja);
            string NumNF = ProxNumNF(Geral.NumeroLoja);

            // Formatting and re-parsing the date drops the time of day, so DataEmissao holds only
            // the server date. HoraEmissao keeps the full UTC-format timestamp.
            DateTime dataNota = Parametrizacao.DataAtualServidor().ToString("dd/MM/yyyy").ToDateTime();
            string _horaEmissao = Parametrizacao.DataFormatoUTCServidor();
            string _infAdicionais = NFCeConfig.MsgContribuinte.Trim();

            // With no customer selected, an empty Pessoa is set so CodPessoa can be read. That
            // replaces the shared Parametros.PessoaAtual, not just a local value.
            if (Parametros.PessoaAtual == null)
                Parametros.PessoaAtual = new Pessoa();

            NFCeCab nfceCab = new NFCeCab
            {
                ChaveNFe = "0",
                CodEmpresa = Geral.NumeroLoja,
                CodNatOper = 1, //Padrão venda
                CodOperador = Parametros.CodOperadorAtual,
                CodPessoa = Parametros.PessoaAtual.CodPessoa,
                CpfPessoa = Parametros.CpfVendaAtual,
                DataEmissao = dataNota,
                DataHoraRecAut = string.Empty,
                EstacaoLanc = Function.ComputerName,
                HoraEmissao = _horaEmissao,
                InfAdicionais = _infAdicionais,
                InfProtAut = string.Empty,
                InfProtCanc = string.Empty,
                MotivoCanc = string.Empty,
                NatOperacao = "VENDA",
                NumLanc = NumLanc,
                NumNF = NumNF,
                NumProtAut = string.Empty,
                NumProtCanc = string.Empty,
                NumRecEnvLote = string.Empty,
                SerieNF = NFCeConfig.NFCeSerie,
                DigestValue = string.Empty,

                Status = "F",
                StatusNFCe = "A",
                TipoEmissao = "1",
                TipoNF = 1,

                TotalNF = lstItensNFCe.Sum(l => l.TotalItem),

                UsuarioLanc = Parametros.CodOperadorAtual.ToString(),
                ValorBCIcms = lstItensNFCe.Sum(l => l.ValorBCIcms),
                ValorBCSubstTrib = 0,
                ValorCofins = lstItensNFCe.Sum(l => l.CofinsValor),
                ValorDesconto = lstItensNFCe.Sum(l => l.ValorDesconto),
                ValorFrete = lstItensNFCe.Sum(l => l.ValorFrete),
                ValorIcms = lstItensNFCe.Sum(l => l.ValorIcms),
                ValorIcmsSubstTrib = 0,
                ValorIpi = 0,
                ValorOutro = lstItensNFCe.Sum(l => l.ValorOutro),
                ValorPis = lstItensNFCe.Sum(l => l.PisValor),
                ValorProd = lstItensNFCe.Sum(l => l.ValorProd),
                ValorSeguro = lstItensNFCe.Sum(l => l.ValorSeguro),
                JustContigencia = string.Empty,
                ValorTotTributo = lstItensNFCe.Sum(l => l.ValorTotTributo)
            };
            return nfceCab;
        }

        /// <summary>
        /// Retorna as Notas da Consulta da NFCe vendas emitidas entre as datas 
        /// informadas com o campo NomePessoa quando informada a Pessoa
        /// </summary>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <returns></returns>
        public static List<NFCeCab> ConsultaVendas(int codEmpresa, DateTime dataInicial, DateTime dataFinal)
        {
            StringBuilder _sql = new StringBuilder();
            // Resumo do Cabeçalho
            _sql.Append("Select ");
            _sql.Append("NC.CodEmpresa,NC.NumLanc,NC.NumNF,NC.SerieNF,NC.ChaveNFe, ");
            _sql.Append("NC.CodPessoa,NC.CodOperador,NC.DataEmissao, ");
            _sql.Append("NC.HoraEmissao,NC.ValorProd,NC.ValorFrete, ");
            _sql.Append("NC.ValorSeguro,NC.ValorDesconto,NC.ValorOutro,  ");
            _sql.Append("NC.TotalNF,NC.ValorBCIcms,NC.ValorIcms,  ");
            _sql.Append("NC.ValorBCSubstTrib,NC.ValorIcmsSubstTrib, ");
            _sql.Append("NC.ValorIpi,NC.InfAdicionais,  ");
            _sql.Append("NC.TipoNF,NC.TipoEmissao,NC.UsuarioLanc, ");
            _sql.Append("NC.EstacaoLanc,NC.ValorPis,NC.ValorCofins, ");
            _sql.Append("NC.StatusNFCe,NC.NumProtAut,NC.InfProtAut, ");
            _sql.Append("NC.NumProtCanc,NC.InfProtCanc,NC.NumRecEnvLote, ");
            _sql.Append("NC.DigestValue,NC.NatOperacao,NC.DataHoraRecAut, ");
            _sql.Append("NC.MotivoCanc,NC.CodNatOper,NC.CpfPessoa, ");
            // StatusNFCe appears twice in this list. The CASE then gives any Status other than 'F'
            // or 'C' a null text.
            _sql.Append("NC.StatusNFCe,");
            _sql.Append("Case ");
            _sql.Append("  When NC.Status = 'F' then ");
            _sql.Append("    'Finalizada' ");
            _sql.Append("  When NC.Status = 'C' then ");
            _sql.Append("    'Cancelada' ");
            _sql.Append("End Status, ");
            _sql.Append("PE.Nome NomePessoa, ");
            _sql.Append("NC.JustContigencia,NC.ValorTotTributo  ");
            _sql.Append("From Caixa..NFCeCab NC ");
            // Left join so notes without a registered customer are still listed, with a null
            // NomePessoa.
            _sql.Append("left Join SoldarenNew..Pessoa PE ");
            _sql.Append("On NC.CodPessoa = PE.CodPessoa ");
            _sql.Append("Where NC.CodEmpresa = @codEmpresa ");
            // BETWEEN is inclusive at both ends. DataEmissao is stored without a time, so passing
            // the same date twice returns that day's notes.
            _sql.Append("And NC.DataEmissao Between @dataInicial And @dataFinal ");

            IDbCommand cmd = DAL.ObjectCommand(_sql.ToString());
            // The name differs in case from @codEmpresa in the text. This relies on SQL Server
            // parameter names being case-insensitive under the usual collation.
            cmd.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", codEmpresa));
            cmd.Parameters.Add(DAL.ObjectParameter("@dataInicial", dataInicial));
            cmd.Parameters.Add(DAL.ObjectParameter("@dataFinal", dataFinal));

            return DataCommand.ListT<NFCeCab>(cmd);
        }


        public static StringBuilder SqlCommandInsert(NFCeCab nfceCab)
        {
            StringBuilder _sql = new StringBuilder();

            // The single header is wrapped in a list to reuse the block insert generator, which
            // returns literal SQL rather than a parameterized command.
            _sql.Append(DataCommand.BlockInsertCommand<NFCeCab>(new List<NFCeCab>() { nfceCab }));

            return _sql;
        }

        /// <summary>
        /// Procedure para montar a Chave NFCe
        /// Ela deve ser gerada sempre na emissão
        /// </summary>
        /// <param name="nfceCab"></param>
        /// <param name="emitente"></param>
        /// <param name="dataNota"></param>
        /// <returns></returns>
        public static string MontarChaveNFCe(NFCeCab nfceCab, EmpresaNf emitente, DateTime dataNota)
        {
            StringBuilder _chaveNFe = new StringBuilder();

            // This value is computed and then not used below. The key's year and month come from
            // dataNota, not from HoraEmissao.
            string AnoMesEmissao = nfceCab.HoraEmissao.ToDateTime().ToString("yyMM");

            // The pieces are appended in fixed order and fixed width: UF, then yyMM (4), CNPJ
            // (14), model "65" (2), series (3), number (9), TipoEmissao (1), and NumLanc (8). With
            // a 2-digit UF and a 1-character TipoEmissao that makes 43 characters. ChaveNfe()
            // turns this into the final key. PadLeft never truncates, so a value longer than its
            // width shifts every later field.
            _chaveNFe.Append(emitente.CodUf.ToString()); // Local
            _chaveNFe.Append(dataNota.ToString("yyMM")); // Data Atual YYMM
            _chaveNFe.Append(emitente.Cnpj.PadLeft(14, '0')); // CNPJ da Empresa
            _chaveNFe.Append("65"); // Fixo o modelo do NFCe
            _chaveNFe.Append(nfceCab.SerieNF.PadLeft(3, '0')); // Número da Série
            _chaveNFe.Append(nfceCab.NumNF.PadLeft(9, '0')); // Número da Nota
            _chaveNFe.Append(nfceCab.TipoEmissao); // Online
            // NumLanc is used as the 8-digit numeric code of the key. A NumLanc above 99999999
            // would make the key too long.
            _chaveNFe.Append(nfceCab.NumLanc.ToString().PadLeft(8, '0')); // Código Númerico - número que se repete para o cupom da Bematech
            string chaveNFe = _chaveNFe.ToString().ChaveNfe();

            return chaveNFe;
        }
        /// <summary>
        /// Procedure para montar a Chave NFCe
        /// Ela deve ser gerada sempre na emissão.
        /// Utilizado pela Integração Epharma
        /// </summary>
        public static string MontarChaveNFCe_Epharma(string CodUf, string Cnpj, string SerieNF, string NumNF, string TipoEmissao, string NumLanc, DateTime dataNota)
        {
            // This builds the same layout as MontarChaveNFCe, but every part is passed in as a
            // string. The caller must supply CodUf and TipoEmissao already at their fixed widths,
            // because they are not padded here.
            StringBuilder _chaveNFe = new StringBuilder();

            _chaveNFe.Append(CodUf); // Local
            _chaveNFe.Append(dataNota.ToString("yyMM")); // Data Atual YYMM
            _chaveNFe.Append(Cnpj.PadLeft(14, '0')); // CNPJ da Empresa
            _chaveNFe.Append("65"); // Fixo o modelo do NFCe
            _chaveNFe.Append(SerieNF.PadLeft(3, '0')); // Número da Série
            _chaveNFe.Append(NumNF.PadLeft(9, '0')); // Número da Nota
            _chaveNFe.Append(TipoEmissao); // Online
            _chaveNFe.Append(NumLanc.PadLeft(8, '0')); // Código Númerico - número que se repete para o cupom da Bematech
            string chaveNFe = _chaveNFe.ToString().ChaveNfe();

            return chaveNFe;
        }

        /// <summary>
        /// Próximo número de nota fiscal para a empresa Loja
        /// </summary>
        /// <param name="codEmpresa"></param>
        /// <returns></returns>
        public static string ProxNumNF(int codEmpresa)
        {
            // Reuse comes first. This picks the lowest NumNF of the series whose rows are all
            // cancelled ('C') with no cancellation protocol and StatusNFCe 'A'. A number qualifies
            // only if no other row with that number is still active or has a protocol (JaUsado =
            // 0). The "0" prefix turns a null or empty scalar into 0, so "no candidate" reads as
            // zero.
            long _NumNF = Convert.ToInt64("0" + new DbHelper().ExecuteScalar(DbHelper.CriarComando($"SELECT COALESCE(MIN(CAST(NUMNF as numeric)),0) from( SELECT NUMNF,(SELECT COUNT(*) from Caixa..NFCeCab as N1 where N1.CodEmpresa = N2.CodEmpresa and N1.NumNf = N2.NumNf and (Status <>'C' or len(NumProtCanc)>0)) as JaUsado from Caixa..NFCeCab as N2 Where CodEmpresa = {codEmpresa}  and SerieNF = {NFCeConfig.NFCeSerie} and Status ='C' and len(NumProtCanc)<=0 and StatusNFCe ='A' ) as Res where JaUsado = 0;"), false)?.ToString());
            if (_NumNF == 0)
            {
                // When nothing can be reused, the next number is the largest existing NumNF of the
                // series plus one. For a store with no notes yet the COALESCE gives 0+1 = 1. Two
                // checkouts reading here at the same time can get the same number, because nothing
                // reserves it.
                _NumNF = Convert.ToInt64(new DbHelper().ExecuteScalar(DbHelper.CriarComando($"SELECT COALESCE(MAX(CAST(NUMNF as numeric)),0)+1 from Caixa..NFCeCab Where CodEmpresa = {codEmpresa} and SerieNF = {NFCeConfig.NFCeSerie};"), false));
            }

            // The NumNF part of the access key has 9 digits, so anything past 999999999 wraps to
            // 1. For example, a MAX of 999999999 gives 1000000000, which becomes 1.
            if (_NumNF > 999999999)
                _NumNF = 1;

            return _NumNF.ToString();
        }

        /// <summary>
        /// Próximo número de lançamento para a empresa para o cupom.
        /// É o mesmo número da pré-venda atravez da trigger atualiza.
        /// De momento usa o maior número e mais um da NFCeCab
        /// </summary>
        /// <param name="codEmpresa"></param>
        /// <returns></returns>
        public static long ProxNumLanc(int codEmpresa)
        {
            // NumLanc is per store only, not per series. It is MAX+1 over every row of the store,
            // so the first note of a store gets 1. It is not reserved either, so concurrent sales
            // can read the same value.
            long _numPreVenda = Convert.ToInt64(
                new DbHelper().ExecuteScalar(
                    DbHelper.CriarComando($"SELECT COALESCE(MAX(CAST(NumLanc as numeric)),0)+1 from Caixa..NFCeCab Where CodEmpresa ={codEmpresa}")
                    , false));

            return _numPreVenda;
        }

        /// <summary>
        /// Gravar na tabela de dados das notas fiscais na base do Caixa os
        /// dados da resposta do WebService SEFAZ os campos:
        /// NumProtAut : Número de protocolo gerado no recebimento da nfe
        /// InfProtAut : infPotocolo devolvido do WebService
        /// DataHoraRecAut : Data de geração do protocolo 
        /// </summary>
        /// <param name="nfceCab"></param>
        public static void AtualizarRetornosEnvioNFCe(NFCeCab nfceCab)
        {
            StringBuilder _sql = new StringBuilder();

            // Recording the authorization also overwrites the key and the emission type.
            // StatusNFCe becomes 'F' whatever it was before, including 'I'.
            _sql.Append("Update Caixa..NFCeCab Set NumProtAut = @NumProtAut, InfProtAut = @InfProtAut, DataHoraRecAut = @DataHoraRecAut, ChaveNFe = @chaveNFe, TipoEmissao = @tipoEmissao, StatusNFCe = 'F' Where CodEmpresa = @codEmpresa And NumLanc = @numLanc And NumNF = @numNF;");

            IDbCommand cmd = DbHelper.CriarComando(_sql.ToString());
            cmd.AddParametros("@NumProtAut", nfceCab.NumProtAut);
            cmd.AddParametros("@InfProtAut", nfceCab.InfProtAut);
            cmd.AddParametros("@DataHoraRecAut", nfceCab.DataHoraRecAut);
            cmd.AddParametros("@chaveNFe", nfceCab.ChaveNFe);
            cmd.AddParametros("@tipoEmissao", nfceCab.TipoEmissao);
            cmd.AddParametros("@numNF", nfceCab.NumNF);
            cmd.AddParametros("@numLanc", nfceCab.NumLanc);
            cmd.AddParametros("@codEmpresa", nfceCab.CodEmpresa);

            new DbHelper().ExecuteNonQuery(cmd, eTipoReplicacao.REPLICACAO_GERAL, null, true);
        }
        public static void AtualizarDigestValue(int codEmpresa, long numLanc, string numNF, string digestValue)
        {
            StringBuilder _sql = new StringBuilder();

            _sql.Append("Update Caixa..NFCeCab Set ");
            _sql.Append("DigestValue = @DigestValue ");
            _sql.Append("Where CodEmpresa = @codEmpresa ");
            _sql.Append("And NumLanc = @numLanc ");
            _sql.Append("And NumNF = @numNF ");

            IDbCommand cmd = DbHelper.CriarComando(_sql.ToString());
            cmd.AddParametros("@DigestValue", digestValue);
            cmd.AddParametros("@numNF", numNF);
            cmd.AddParametros("@numLanc", numLanc);
            cmd.AddParametros("@codEmpresa", codEmpresa);

            new DbHelper().ExecuteNonQuery(cmd, eTipoReplicacao.REPLICACAO_GERAL, null, true);
        }
        /// <summary>
        /// This marks the note as issued offline: StatusNFCe 'I' with TipoEmissao '9'.
        /// NotasContigencia selects notes on exactly this pair.
        /// </summary>
        public static void AtualizarContigenciaNFCe(int codEmpresa, long numLanc, string numNF, string justContigencia)
        {
            StringBuilder _sql = new StringBuilder();

            _sql.Append("Update Caixa..NFCeCab Set ");
            _sql.Append("StatusNFCe ='I', ");
            _sql.Append("JustContigencia = @justContigencia, ");
            _sql.Append("TipoEmissao = '9' ");
            _sql.Append("Where CodEmpresa = @codEmpresa ");
            _sql.Append("And NumLanc = @numLanc ");
            _sql.Append("And NumNF = @numNF ");

            IDbCommand cmd = DbHelper.CriarComando(_sql.ToString());
            cmd.AddParametros("@justContigencia", justContigencia);
            cmd.AddParametros("@numNF", numNF);
            cmd.AddParametros("@numLanc", numLanc);
            cmd.AddParametros("@codEmpresa", codEmpresa);

            new DbHelper().ExecuteNonQuery(cmd, eTipoReplicacao.REPLICACAO_GERAL, null, true);
        }

        public static void AtualizarHoraEmissaoNFCe(int codEmpresa, long numLanc, string numNF, string horaEmissao)
        {
            StringBuilder _sql = new StringBuilder();

            _sql.Append("Update Caixa..NFCeCab Set ");
            _sql.Append("HoraEmissao = @horaEmissao ");
            _sql.Append("Where CodEmpresa = @codEmpresa ");
            _sql.Append("And NumLanc = @numLanc ");
            _sql.Append("And NumNF = @numNF ");

            IDbCommand cmd = DbHelper.CriarComando(_sql.ToString());
            cmd.AddParametros("@horaEmissao", horaEmissao);
            cmd.AddParametros("@numNF", numNF);
            cmd.AddParametros("@numLanc", numLanc);
            cmd.AddParametros("@codEmpresa", codEmpresa);

            new DbHelper().ExecuteNonQuery(cmd, eTipoReplicacao.REPLICACAO_GERAL, null, true);
        }
        /// <summary>
        /// Gravar numero de retorno do cancelamento e motivo do cancelamento
        /// </summary>
        /// <param name="nfceCab"></param>
        public static void AtualizarRetornosCancNFCe(NFCeCab nfceCab)
        {
            StringBuilder _sql = new StringBuilder();

            _sql.Append("Update Caixa..NFCeCab Set ");
            _sql.Append("NumProtCanc = @NumProtCanc, ");
            _sql.Append("InfProtCanc = @InfProtCanc, ");
            _sql.Append("MotivoCanc = @MotivoCanc, ");
            // A cancellation return sets Status to 'C'. A non-empty NumProtCanc also stops
            // ProxNumNF from reusing this note number.
            _sql.Append("Status = 'C' ");
            _sql.Append("Where CodEmpresa = @codEmpresa ");
            _sql.Append("And NumLanc = @numLanc ");
            _sql.Append("And NumNF = @numNF ; ");

            IDbCommand cmd = DbHelper.CriarComando(_sql.ToString());
            cmd.AddParametros("@NumProtCanc", nfceCab.NumProtCanc);
            cmd.AddParametros("@InfProtCanc", nfceCab.InfProtCanc);
            cmd.AddParametros("@MotivoCanc", nfceCab.MotivoCanc);
            cmd.AddParametros("@numNF", nfceCab.NumNF);
            cmd.AddParametros("@numLanc", nfceCab.NumLanc);
            cmd.AddParametros("@codEmpresa", nfceCab.CodEmpresa);

            new DbHelper().ExecuteNonQuery(cmd, eTipoReplicacao.REPLICACAO_GERAL, null, true);
        }

        /// <summary>
        /// Writes both status fields exactly as they come from the object, so the caller decides
        /// every transition.
        /// </summary>
        public static void AtualizarRetornosPersNFCe(NFCeCab nfceCab)
        {
            StringBuilder _sql = new StringBuilder();

            _sql.Append("Update Caixa..NFCeCab Set ");
            _sql.Append("Status = @Status ");
            _sql.Append(",StatusNFCE = @StatusNFCE ");
            _sql.Append("Where CodEmpresa = @codEmpresa ");
            _sql.Append("And NumLanc = @numLanc ");
            _sql.Append("And NumNF = @numNF ; ");

            IDbCommand cmd = DbHelper.CriarComando(_sql.ToString());
            cmd.AddParametros("@Status", nfceCab.Status);
            cmd.AddParametros("@StatusNFCE", nfceCab.StatusNFCe);
            cmd.AddParametros("@numNF", nfceCab.NumNF);
            cmd.AddParametros("@numLanc", nfceCab.NumLanc);
            cmd.AddParametros("@codEmpresa", nfceCab.CodEmpresa);

            new DbHelper().ExecuteNonQuery(cmd, eTipoReplicacao.REPLICACAO_GERAL, null, true);
        }

        public static List<NFCeCab> NotasContigencia(int CodEmpresa)
        {
            StringBuilder _sql = new StringBuilder();
            // Resumo do Cabeçalho
            _sql.Append("Select ");
            _sql.Append("NC.CodEmpresa,NC.NumLanc,NC.NumNF,NC.SerieNF,NC.ChaveNFe, ");
            _sql.Append("NC.CodPessoa,NC.CodOperador,NC.DataEmissao, ");
            _sql.Append("NC.HoraEmissao,NC.ValorProd,NC.ValorFrete, ");
            _sql.Append("NC.ValorSeguro,NC.ValorDesconto,NC.ValorOutro,  ");
            _sql.Append("NC.TotalNF,NC.ValorBCIcms,NC.ValorIcms,  ");
            _sql.Append("NC.ValorBCSubstTrib,NC.ValorIcmsSubstTrib, ");
            _sql.Append("NC.ValorIpi,NC.InfAdicionais,  ");
            _sql.Append("NC.TipoNF,NC.TipoEmissao,NC.UsuarioLanc, ");
            _sql.Append("NC.EstacaoLanc,NC.ValorPis,NC.ValorCofins, ");
            _sql.Append("NC.StatusNFCe,NC.NumProtAut,NC.InfProtAut, ");
            _sql.Append("NC.NumProtCanc,NC.InfProtCanc,NC.NumRecEnvLote, ");
            _sql.Append("NC.DigestValue,NC.NatOperacao,NC.DataHoraRecAut, ");
            _sql.Append("NC.MotivoCanc,NC.CodNatOper,NC.CpfPessoa, ");
            _sql.Append("NC.JustContigencia,NC.ValorTotTributo  ");
            _sql.Append("From Caixa..NFCeCab NC ");
            // Lists only notes still pending in contingency, meaning both 'I' and '9'. Once
            // AtualizarRetornosEnvioNFCe sets StatusNFCe to 'F', a note leaves this list.
            _sql.Append("Where NC.CodEmpresa =" + CodEmpresa.ToString() + " AND NC.StatusNFCe = 'I' ");
            _sql.Append("And NC.TipoEmissao = '9' ");

            IDbCommand cmd = DAL.ObjectCommand(_sql.ToString());
            return DataCommand.ListT<NFCeCab>(cmd);
        }
    }
}
