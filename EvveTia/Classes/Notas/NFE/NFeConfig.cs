using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Notas.NFE
{
    /// <summary>
    /// Configuração da NF-e de cada empresa e terminal (DETNEW..NFeConfig): ambiente, versões dos
    /// leiautes, tentativas de consulta ao WebService e o certificado digital (arquivo A1 guardado
    /// no banco, ou a série de um A3 instalado).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NFeConfig : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int IdTerminal { get; set; }
        public string TipoAmbiente { get; set; }
        public string NFeVersao { get; set; }
        public string NFeVersaoEvento { get; set; }
        public string NFeVersaoDownload { get; set; }
        public int NumBuscaRespWS { get; set; }
        public int IntervaloBuscaWS { get; set; }
        public string SerieCertificado { get; set; }
        public string SenhaCertificadoDigital { get; set; }
        public bool IsA3 { get; set; }
        public byte[] CertificadoDigital { get; set; }

        /// <summary>
        /// Configuração da loja atual (terminal 0).
        /// </summary>
        public static NFeConfig Config()
        {
            return Config(Geral.Geral.NumeroLoja, 0);
        }

        /// <summary>
        /// Configuração da empresa e terminal; null quando não há.
        /// </summary>
        public static NFeConfig Config(int codEmpresa, int idTerminal)
        {
            return ListT<NFeConfig>(ProdutoSql.Comando("SELECT * FROM DETNEW..NFeConfig WHERE CodEmpresa = @CodEmpresa AND IdTerminal = @IdTerminal",
                "@CodEmpresa", codEmpresa, "@IdTerminal", idTerminal)).FirstOrDefault();
        }
    }
}
