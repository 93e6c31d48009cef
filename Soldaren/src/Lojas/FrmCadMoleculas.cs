/*
 * Plugs the molecule record into the shared code-and-description register form. The base
 * constructor gets the labels, the table and its key column. The four overrides tell the base how
 * to load the list, how to read a record's code and description, and how to build a record from
 * edited values.
 */
using System.Collections.Generic;
using EvveTia.Classes.Produtos;

namespace Sag.Desktop.Lojas
{
    /// <summary>
    /// Cadastro das moléculas dos medicamentos (DETNEW..ProdMoleculas): código e descrição.
    /// </summary>
    public class FrmCadMoleculas : Soldaren.Produtos.FrmCadastroCodigoDescricao<ProdMoleculas>
    {
        public FrmCadMoleculas() : base("Molécula", "Cadastro de Moléculas", "Cód.Molecula", "DETNEW..ProdMoleculas", "CodMolecula") { }

        protected override List<ProdMoleculas> Buscar() { return ProdMoleculas.BuscarMoleculas(); }
        protected override int Codigo(ProdMoleculas registro) { return registro.CodMolecula; }
        protected override string Descricao(ProdMoleculas registro) { return registro.Descricao; }
        protected override ProdMoleculas Registro(int codigo, string descricao) { return new ProdMoleculas { CodMolecula = codigo, Descricao = descricao }; }
    }
}
