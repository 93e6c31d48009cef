using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas.NFE.FuncoesDiversas;
using EvveTia.Classes.Produtos;
using NFeLib.NFE.BaseNF.Servicos.RecepcaoEvento;
using NFeLib.NFE.Utils;
using NFeLib.NFE.WebServices;

namespace EvveTia.Classes.Notas.NFE
{
    /// <summary>
    /// An event that SEFAZ registered on a note (DETNEW..NFeEventos): correction letters (CC-e,
    /// 110110) of the store's outgoing notes and the recipient's manifestations (2102xx) of the
    /// notes issued to it, with the protocol and the procEventoNFe XML.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NFeEventos : Gerenciador
    {
        public const int CodEventoCCe = 110110;

        [Coluna(CHAVE_PRIMARIA = true)]
        public string ChaveNFe { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEvento { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int SeqEvento { get; set; }
        public DateTime DataEvento { get; set; }
        public string DataHoraRecEvento { get; set; }
        public string NumProtocolo { get; set; }
        public string SignatureAut { get; set; }
        public string InfProtAut { get; set; }
        public string Texto { get; set; }
        public string Status { get; set; }

        /// <summary>One line of a correction letter.</summary>
        public class CCeItens
        {
            public string Descricao { get; set; }
        }

        /// <summary>The next sequence number of a correction letter on the note: 1 for the first.</summary>
        public static int SeqEventoCCe(string chaveNFe)
        {
            return DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(SeqEvento), 0) + 1 FROM DETNEW..NFeEventos WHERE ChaveNFe = @ChaveNFe AND CodEvento = @CodEvento",
                "@ChaveNFe", chaveNFe ?? string.Empty, "@CodEvento", CodEventoCCe)).ToInt32();
        }

        /// <summary>The correction letter of that sequence on the note; null when there is none.</summary>
        public static NFeEventos FindCCe(string chaveNFe, int seqEvento)
        {
            return ListT<NFeEventos>(ProdutoSql.Comando("SELECT * FROM DETNEW..NFeEventos WHERE ChaveNFe = @ChaveNFe AND CodEvento = @CodEvento AND SeqEvento = @SeqEvento",
                "@ChaveNFe", chaveNFe ?? string.Empty, "@CodEvento", CodEventoCCe, "@SeqEvento", seqEvento)).FirstOrDefault();
        }

        /// <summary>
        /// The store's correction letters registered in the period, with the note's number, date,
        /// recipient and issuer; number and name filtered by LIKE.
        /// </summary>
        public static DataTable ConsultaCCe(DateTime dataInicial, DateTime dataFinal, int codEmpresa, string numNF, string nomePessoa)
        {
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT NFeEventos.ChaveNFe, NFeEventos.SeqEvento, NFeEventos.NumProtocolo, NFeEventos.DataEvento, NFeEventos.DataHoraRecEvento, " +
                "NFeEventos.Texto, NFeEventos.InfProtAut, NfSaidaCab.NumNF, NfSaidaCab.DataEmissao, Pessoa.Nome AS NomePessoa, EmpresaNf.RazaoSocial AS NomeEmpresa " +
                "FROM DETNEW..NFeEventos INNER JOIN DETNEW..NfSaidaCab ON NfSaidaCab.ChaveNFE = NFeEventos.ChaveNFe " +
                "LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = NfSaidaCab.CodPessoa LEFT JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = NfSaidaCab.CodEmpresa " +
                "WHERE NFeEventos.CodEvento = @CodEvento AND NfSaidaCab.CodEmpresa = @CodEmpresa AND NFeEventos.DataEvento >= @DataInicial AND NFeEventos.DataEvento < @DataFinal " +
                "AND CAST(NfSaidaCab.NumNF AS varchar(20)) LIKE @NumNF AND COALESCE(Pessoa.Nome, '') LIKE @Nome ORDER BY NFeEventos.DataEvento, NfSaidaCab.NumNF, NFeEventos.SeqEvento",
                "@CodEvento", CodEventoCCe, "@CodEmpresa", codEmpresa, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1),
                "@NumNF", numNF ?? "%", "@Nome", nomePessoa ?? "%"));
        }

        /// <summary>True when an event of that code is already registered on the note.</summary>
        public static bool ExistEvento(string chaveNFe, int codEvento)
        {
            return DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..NFeEventos WHERE ChaveNFe = @ChaveNFe AND CodEvento = @CodEvento",
                "@ChaveNFe", chaveNFe ?? string.Empty, "@CodEvento", codEvento)).ToInt32() > 0;
        }

        /// <summary>
        /// Sends the recipient's manifestation of each note to the national event service in one
        /// lot, signed with the company's certificate. Each event registered (135) is stored and
        /// marks the note issued to the store (NFeDestinadas.cSitConf); each one refused gives a
        /// line "key: status - reason". Returns those lines, empty when every event was registered.
        /// </summary>
        public static string RegistrarManifDest(NFeConfig config, List<string> chaves, EmpresaNf empresa, string descEvento, TipoEvento tipoEvento, int seqEvento)
        {
            var erros = new StringBuilder();
            X509Certificate2 certificado = CertificadoDigital.BuscaCertificado(out string msgCertificado, config.SerieCertificado);
            if (certificado == null) return msgCertificado + Environment.NewLine;

            var assinados = new Dictionary<string, XmlDocument>();
            var lote = new StringBuilder("<envEvento versao=\"1.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\"><idLote>000000000000001</idLote>");
            foreach (string chave in chaves)
            {
                var xmlEvento = FuncoesNFe.GeraXMLEventoNFe(FuncoesNFe.EventoNFe(config, chave, "91", empresa.Cnpj, seqEvento.ToString(), descEvento, tipoEvento));
                XmlDocument assinado = CertificadoDigital.Assinar(xmlEvento, "infEvento", certificado, out XmlElement assinatura, out string msgAssinatura);
                if (assinatura == null)
                {
                    erros.AppendLine(chave + ": " + msgAssinatura);
                    continue;
                }
                if (assinado.FirstChild is XmlDeclaration) assinado.RemoveChild(assinado.FirstChild);
                assinados[chave] = assinado;
                lote.Append(assinado.OuterXml);
            }
            if (assinados.Count == 0) return erros.ToString();

            var xmlLote = new XmlDocument();
            xmlLote.LoadXml(lote.Append("</envEvento>").ToString());
            IWebService servico = new WebRequestWS(ConfigWsUrls.ConfigServico("1", "AN", config.TipoAmbiente, "55", TipoServico.NFeRecepcaoEvento), certificado, "NFeRecepcaoEvento4");
            retEnvEvento retorno = servico.RecepcaoEvento(xmlLote);
            if (retorno?.retEvento == null || retorno.retEvento.Count == 0)
                return erros.AppendLine("Falha no envio dos eventos: " + (retorno?.xMotivo ?? servico.GetErros)).ToString();

            foreach (retEvento resultado in retorno.retEvento)
            {
                var inf = resultado.infEvento;
                if (inf.cStat != 135 || !assinados.ContainsKey(inf.chNFe ?? string.Empty))
                {
                    erros.AppendLine(inf.chNFe + ": " + inf.cStat + " - " + inf.xMotivo);
                    continue;
                }
                var proc = FunctionNFe.XmlEventoProcessado("1.00", assinados[inf.chNFe], resultado);
                ProdutoSql.Salvar(new NFeEventos
                {
                    ChaveNFe = inf.chNFe,
                    CodEvento = (int)tipoEvento,
                    SeqEvento = seqEvento,
                    DataEvento = DateTime.Today,
                    DataHoraRecEvento = inf.dhRegEvento,
                    NumProtocolo = inf.nProt,
                    InfProtAut = proc.OuterXml,
                    Texto = descEvento,
                    Status = inf.cStat.ToString()
                });
                DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..NFeDestinadas SET cSitConf = @cSitConf WHERE CodEmpresa = @CodEmpresa AND chNFe = @chNFe",
                    "@cSitConf", ((int)tipoEvento).ToString(), "@CodEmpresa", empresa.CodEmpresa, "@chNFe", inf.chNFe));
            }
            return erros.ToString();
        }
    }
}
