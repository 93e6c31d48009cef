using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using Newtonsoft.Json;

namespace EvveTia.Classes._Transferencia
{
    /// <summary>
    /// Cabeçalho de uma transferência entre lojas do modelo com conferência (DETNEW..Transf); os itens
    /// ficam em TransfProduto. O rascunho em criação é guardado em UltimaTransf.json na pasta atual.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class Transf : Gerenciador
    {
        public const string ArquivoUltimaTransf = "UltimaTransf.json";

        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodTransf { get; set; }
        public int CodLojaOrigem { get; set; }
        public int CodLojaDestino { get; set; }
        public eStatusTransfProduto Status { get; set; }
        public DateTime DataCriacao { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public List<TransfProduto> TransfProdutos { get; set; } = new List<TransfProduto>();

        /// <summary>
        /// Insere (com o próximo código) ou atualiza o cabeçalho, replicando para a loja informada.
        /// </summary>
        public static Transf Salva(Transf transf, eTipoPersistencia persistencia, int codLoja)
        {
            if (persistencia == eTipoPersistencia.INSERIR)
            {
                transf.CodTransf = Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodTransf), 0) + 1 FROM DETNEW..Transf")));
                if (transf.DataCriacao == DateTime.MinValue) transf.DataCriacao = DateTime.Now;
                DAL.ExecuteNonQuery(codLoja, ProdutoSql.Comando("INSERT INTO DETNEW..Transf (CodTransf, CodLojaOrigem, CodLojaDestino, Status, DataCriacao) VALUES (@CodTransf, @CodLojaOrigem, @CodLojaDestino, @Status, @DataCriacao)",
                    "@CodTransf", transf.CodTransf, "@CodLojaOrigem", transf.CodLojaOrigem, "@CodLojaDestino", transf.CodLojaDestino, "@Status", (int)transf.Status, "@DataCriacao", transf.DataCriacao));
            }
            else
                DAL.ExecuteNonQuery(codLoja, ProdutoSql.Comando("UPDATE DETNEW..Transf SET Status = @Status WHERE CodTransf = @CodTransf", "@Status", (int)transf.Status, "@CodTransf", transf.CodTransf));
            return transf;
        }

        public static void SalvaUltimaTransfJson(Transf transf)
        {
            File.WriteAllText(Path.Combine(Environment.CurrentDirectory, ArquivoUltimaTransf), JsonConvert.SerializeObject(transf));
        }

        public static void DeleteUltimaTransfJson()
        {
            File.Delete(Path.Combine(Environment.CurrentDirectory, ArquivoUltimaTransf));
        }

        /// <summary>
        /// As transferências de que a loja é origem ou destino, da mais nova para a mais antiga.
        /// </summary>
        public static List<Transf> Buscar(int codLoja)
        {
            return ListT<Transf>(ProdutoSql.Comando("SELECT * FROM DETNEW..Transf WHERE CodLojaOrigem = @Loja OR CodLojaDestino = @Loja ORDER BY CodTransf DESC", "@Loja", codLoja));
        }
    }
}
