using System;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Convenio
{
    /// <summary>
    /// Desbloqueio temporário do limite de um conveniado para uma pré-venda
    /// (DETNEW..ConveniadoDesbloqueioTemp): status "A" enquanto vale, "C" quando cancelado.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ConveniadoDesbloqueioTemp : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public Guid IdDesbloqTemp { get; set; }
        public int IdLoja { get; set; }
        public int IdCliente { get; set; }
        public int IdVendedor { get; set; }
        public long NumPrevenda { get; set; }
        public string ResponsavelDesbloq { get; set; }
        public string Autorizacao { get; set; }
        public DateTime DataHoraDesbloq { get; set; }
        public int QtdeItens { get; set; }
        public decimal ValorCompra { get; set; }
        public string StatusDesbloq { get; set; }

        /// <summary>
        /// O desbloqueio do cliente na pré-venda com o status pedido; null se não há. O último
        /// argumento só diz que quem chama vai alterá-lo.
        /// </summary>
        public static ConveniadoDesbloqueioTemp DesbloqueioTempCompra(int idLoja, int idCliente, long numPrevenda, string status, bool paraAlterar = false)
        {
            return ListT<ConveniadoDesbloqueioTemp>(ProdutoSql.Comando("SELECT * FROM DETNEW..ConveniadoDesbloqueioTemp WHERE IdLoja = @IdLoja AND IdCliente = @IdCliente AND NumPrevenda = @NumPrevenda AND StatusDesbloq = @Status ORDER BY DataHoraDesbloq DESC",
                "@IdLoja", idLoja, "@IdCliente", idCliente, "@NumPrevenda", numPrevenda, "@Status", status)).FirstOrDefault();
        }

        public static void InserirConveniadosDesbloqueioTemp(ConveniadoDesbloqueioTemp desbloqueio)
        {
            Insert(desbloqueio);
        }

        public static void EditarConveniadosDesbloqueioTemp(ConveniadoDesbloqueioTemp desbloqueio)
        {
            Update(desbloqueio);
        }
    }
}
