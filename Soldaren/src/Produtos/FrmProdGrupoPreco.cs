using System.Collections.Generic;
using EvveTia.Classes.Produtos;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Cadastro de grupos de preço, os produtos que mudam de preço juntos (DETNEW..ProdGrupoPreco): código e descrição.
    /// </summary>
    public class FrmProdGrupoPreco : FrmCadastroCodigoDescricao<ProdGrupoPreco>
    {
        public FrmProdGrupoPreco() : base("Grupo de Preço", "Cadastro de Grupo de Preço", "Cód.Grupo", "DETNEW..ProdGrupoPreco", "CodGrupoPreco") { }

        protected override List<ProdGrupoPreco> Buscar() { return ProdGrupoPreco.Buscar(); }
        protected override int Codigo(ProdGrupoPreco registro) { return registro.CodGrupoPreco; }
        protected override string Descricao(ProdGrupoPreco registro) { return registro.Descricao; }
        protected override ProdGrupoPreco Registro(int codigo, string descricao) { return new ProdGrupoPreco { CodGrupoPreco = codigo, Descricao = descricao }; }
    }
}
