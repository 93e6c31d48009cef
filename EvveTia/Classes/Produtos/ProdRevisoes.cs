using System;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Datas de cadastro, revisão e recontagem do produto em cada loja (DETNEW..ProdRevisoes).
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdRevisoes : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        public DateTime DataCadProd { get; set; }
        public DateTime DataRevisao { get; set; }
        public DateTime DataRecontagem { get; set; }
    }
}
