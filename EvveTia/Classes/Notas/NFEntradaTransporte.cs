using System;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Notas
{
    /// <summary>
    /// Transporte da nota de entrada (DETNEW..NFEntradaTransporte): a modalidade do frete da nota,
    /// a transportadora e o frete lançado na entrada.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class NFEntradaTransporte : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public string ChaveNFE { get; set; }
        public int CodEmpresa { get; set; }
        public long NumLanc { get; set; }
        public string ModFrete { get; set; }
        public int CodPessoa { get; set; }
        public float ValorFrete { get; set; }

        private static NFEntradaTransporte Buscar(string chaveNfe)
        {
            return ListT<NFEntradaTransporte>(ProdutoSql.Comando("SELECT * FROM DETNEW..NFEntradaTransporte WHERE ChaveNFE = @ChaveNFE", "@ChaveNFE", chaveNfe ?? string.Empty)).FirstOrDefault();
        }

        /// <summary>
        /// A transportadora da nota cujo frete é por conta do destinatário (modalidade 1); 0 nos
        /// outros casos, em que a loja não lança frete.
        /// </summary>
        public static int FindCodPessoa(string chaveNfe)
        {
            NFEntradaTransporte transporte = Buscar(chaveNfe);
            return transporte != null && transporte.ModFrete == "1" ? transporte.CodPessoa : 0;
        }

        /// <summary>
        /// O frete lançado para a nota; 0 quando não há.
        /// </summary>
        public static decimal FreteValor(string chaveNfe)
        {
            NFEntradaTransporte transporte = Buscar(chaveNfe);
            return transporte == null ? 0 : Convert.ToDecimal(transporte.ValorFrete);
        }

        /// <summary>
        /// Grava o frete da nota no seu transporte.
        /// </summary>
        public static void GravarFrete(NfEntradaCab cab, decimal valorFrete)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..NFEntradaTransporte SET ValorFrete = @ValorFrete WHERE ChaveNFE = @ChaveNFE",
                "@ValorFrete", valorFrete, "@ChaveNFE", cab.ChaveNFE ?? string.Empty));
        }
    }
}
