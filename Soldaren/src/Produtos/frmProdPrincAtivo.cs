/*
 * Binds the generic code-and-description form base to active-ingredient records by passing it
 * captions, the table name and the key column, and overriding four hooks that load the records and
 * map each one to and from a code and description.
 */
using System.Collections.Generic;
using EvveTia.Classes.Produtos;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Cadastro de princípios ativos (DETNEW..ProdPrincipioAtivo): código e descrição.
    /// </summary>
    public class frmProdPrincAtivo : FrmCadastroCodigoDescricao<ProdPrincipioAtivo>
    {
        public frmProdPrincAtivo() : base("Princípio Ativo", "Cadastro de Princípio Ativo", "Código", "DETNEW..ProdPrincipioAtivo", "CodPrincipioAtivo") { }

        protected override List<ProdPrincipioAtivo> Buscar() { return ProdPrincipioAtivo.Buscar(); }
        protected override int Codigo(ProdPrincipioAtivo registro) { return registro.CodPrincipioAtivo; }
        protected override string Descricao(ProdPrincipioAtivo registro) { return registro.Descricao; }
        /// <summary>
        /// Builds a new record from a bare code and description pair, the reverse of what Codigo
        /// and Descricao read.
        /// </summary>
        protected override ProdPrincipioAtivo Registro(int codigo, string descricao) { return new ProdPrincipioAtivo { CodPrincipioAtivo = codigo, Descricao = descricao }; }
    }
}
