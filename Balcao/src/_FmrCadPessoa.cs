/*
 * Fills city and neighbourhood combo boxes for a person registration screen and saves or deletes a
 * Pessoa through Gerenciador. The constructor loads every city and neighbourhood once, and the
 * Carregar methods only filter those cached lists. Gravar chooses between the All and SR
 * data-access calls from the person's flags and the global Televendas and ReplicCli settings.
 * Excluir checks permission or purchase history before deleting, and both methods keep the public
 * Pessoas list in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using EvveTia;
using EvveTia.Classes.Geral;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
namespace Balcao
{
    internal class _FmrCadPessoa
    {
        Pessoa Pess = new Pessoa();
        public List<Pessoa> Pessoas = new List<Pessoa>();
        List<Cidades> Cidades = new List<Cidades>();
        List<Bairros> Bairro = new List<Bairros>();
        int posAtual;
        public _FmrCadPessoa()
        {
            // Cities and neighbourhoods are read only here, so changes made in the database later
            // are not seen until a new instance is built.
            Cidades = Gerenciador.ListT<EvveTia.Classes.Geral.Cidades>(CommandSql.SelectObjectToFieldsSql(new EvveTia.Classes.Geral.Cidades()));
            Bairro = Gerenciador.ListT<EvveTia.Classes.Geral.Bairros>(CommandSql.SelectObjectToFieldsSql(new EvveTia.Classes.Geral.Bairros()));
        }
        public void CarregarCidades(String UF, ref ComboBox cmbCidades)
        {
            // Matches UF exactly; an unknown UF gives an empty list and so an empty combo.
            cmbCidades.DataSource = Cidades.FindAll(i => { return i.UF == UF; });
            cmbCidades.DisplayMember = "Nome";
            cmbCidades.ValueMember = "CodMunicipio";
        }
        public void CarregarBairros(int CodCidade, ref ComboBox cmbBairros)
        {
            cmbBairros.DataSource = Bairro.FindAll(i => { return i.CodCidade == CodCidade; });
            cmbBairros.DisplayMember = "Nome";
            cmbBairros.ValueMember = "CodBairro";
        }

        public void Gravar(Pessoa Pess)
        {
            // A CodPessoa of zero or less marks a new record, which gets the next code before it
            // is inserted.
            if (Pess.CodPessoa <= 0) //se for um novo 
            {
                Pess.CodPessoa = Convert.ToInt32(Pessoa.ProxCodigo());
                // A person who is conveniado or of Tipo 1, or either global setting being on,
                // sends the insert through InsertAll; every other case uses InsertSR.
                if ((((Pess.Conveniado) || (Pess.Tipo == 1)) || (EvveTia.Geral.Televendas)) || EvveTia.Geral.ReplicCli)
                {
                    Gerenciador.InsertAll<Pessoa>(Pess);
                }
                else
                {
                    Gerenciador.InsertSR<Pessoa>(Pess);
                }
                Pessoas.Add(Pess);
            }
            else
            {
                // In those same cases an existing record is rewritten by DeleteAll followed by
                // InsertAll rather than updated in place.
                if (Pess.Conveniado)
                {
                    Gerenciador.DeleteAll(Pess);
                    Gerenciador.InsertAll(Pess);
                }
                else if (Pess.Tipo == 1 || EvveTia.Geral.Televendas || EvveTia.Geral.ReplicCli)
                {
                    Gerenciador.DeleteAll(Pess);
                    Gerenciador.InsertAll(Pess);
                }
                else
                {
                    Gerenciador.UpdateSR(Pess);
                }
            }

        }
        public bool Excluir(Pessoa Pess)
        {
            if (Pess.Conveniado)
            {
                if ((EvveTia.Gerenciador.BuscaConfigGeral("W_BloqAlterarConvLoja") == "1"))
                {
                    Geral.Messa.Show("Não e permitido a exclusão de conveniados pela loja", EvveTia.TipoMensagem.Aviso);
                    return false;
                }
                // Deleting a conveniado needs a valid login of type G or A; a failed login returns
                // false and deletes nothing.
                FrmLogin senha = new FrmLogin();
                senha.ShowDialog();
                if (senha.Valido)
                {

                    if (!senha.Tipo.IN("G", "A"))
                    {
                        MessageBox.Show("Usuario sem permissão");
                        return false;
                    }
                    Gerenciador.Delete<Pessoa>(Pess);
                }
                else
                {
                    MessageBox.Show("Usuario sem permissão");
                    return false;
                }


            }
            else
            {
                // Prepending "0" turns an empty scalar into a count of zero; any cupom with status
                // F or N for this person blocks the delete.
                int itens = Convert.ToInt32("0" + DAL.ExecuteScalar(CommandSql.Select("Select count(*) from caixa..cupomfiscal where cliente_cf =" + Pess.CodPessoa + " AND STATUS_CF in('F','N')")));
                if (itens > 0)
                {
                    MessageBox.Show("Essa pessoa possui historico de compras, e por esse motivo não pode ser excluida");
                    return false;
                }
                Gerenciador.DeleteSR(Pess);
            }
            // Reached only after a delete has run, so the cached list drops the person and the
            // caller gets true.
            Pessoas.Remove(Pess);
            return true;
        }
    }
}
