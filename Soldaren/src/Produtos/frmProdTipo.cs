/*
 * Binds the same generic form base to product types, with its own captions, table and key column,
 * mapping each record through CodTipoProduto and Descricao.
 */
using System.Collections.Generic;
using EvveTia.Classes.Produtos;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Cadastro de tipos de produto (DETNEW..ProdTipo): código e descrição.
    /// </summary>
    public class frmProdTipo : FrmCadastroCodigoDescricao<ProdTipo>
    {
        public frmProdTipo() : base("Tipo", "Cadastro de Tipo de Produto", "Cód.Tipo", "DETNEW..ProdTipo", "CodTipoProduto") { }

        protected override List<ProdTipo> Buscar() { return ProdTipo.Buscar(); }
        protected override int Codigo(ProdTipo registro) { return registro.CodTipoProduto; }
        protected override string Descricao(ProdTipo registro) { return registro.Descricao; }
        /// <summary>
        /// Only the code and description are set here, so any other ProdTipo property keeps its
        /// default.
        /// </summary>
        protected override ProdTipo Registro(int codigo, string descricao) { return new ProdTipo { CodTipoProduto = codigo, Descricao = descricao }; }
    }
}
