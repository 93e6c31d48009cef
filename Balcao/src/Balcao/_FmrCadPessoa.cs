/*
 * Keeps cities and neighbourhoods in memory to fill combo boxes, and saves or deletes person
 * records while keeping the public Pessoas list in step. The constructor loads both lookup lists
 * once, so filtering a combo runs no further queries. Gravar picks a write method from whether the
 * person is new, the conveniado flag, Tipo 1, and the Televendas and ReplicCli settings. Excluir
 * checks permissions or purchase history before deleting. When it refuses, it shows a message and
 * returns false.
 */
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using SelroVia._ClassesUtil;
using SelroVia._FormsUtil;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FrmLogin = SelroVia._FormsUtil.FrmLogin;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Balcao.Balcao
{
    internal class _FmrCadPessoa
    {
        #region "Declara Variaveis"
        private int posAtual;
        Pessoa Pess = new Pessoa();
        public List<Pessoa> Pessoas = new List<Pessoa>();
        List<Cidades> Cidades = new List<Cidades>();
        List<Bairros> Bairro = new List<Bairros>();
        #endregion

        #region "Métodos"
        public _FmrCadPessoa()
        {
            // Loaded once per instance, so cities or neighbourhoods added later appear only in a
            // new instance.
            Cidades = Gerenciador.ListT<Cidades>(CommandSql.SelectObjectToFieldsSql(new Cidades()));
            Bairro = Gerenciador.ListT<Bairros>(CommandSql.SelectObjectToFieldsSql(new Bairros()));
        }

        public void CarregarCidades(string UF, ref ComboBox cmbCidades)
        {
            // Filters by exact UF; a UF with no cities binds an empty list.
            cmbCidades.DataSource = Cidades.FindAll(i => i.UF == UF);
            cmbCidades.DisplayMember = "Nome";
            cmbCidades.ValueMember = "CodMunicipio";
        }

        public void CarregarBairros(int CodCidade, ref ComboBox cmbBairros)
        {
            cmbBairros.DataSource = Bairro.FindAll(i => i.CodCidade == CodCidade);
            cmbBairros.DisplayMember = "Nome";
            cmbBairros.ValueMember = "CodBairro";
        }

        public void Gravar(Pessoa Pess)
        {
            // A code of zero or less marks a new person, who receives the next code from
            // Pessoa.ProxCodigo.
            if (Pess.CodPessoa <= 0)
            {
                Pess.CodPessoa = System.Convert.ToInt32(Pessoa.ProxCodigo());

                // InsertAll runs when the person is conveniado, has Tipo 1, Televendas is on or
                // ReplicCli is on; otherwise InsertSR runs. Example: Conveniado false, Tipo 2,
                // both settings off gives InsertSR; turning ReplicCli on gives InsertAll.
                if (!(!Pess.Conveniado && Pess.Tipo != 1 && !EvveTia.Classes.Geral.Geral.Televendas) || EvveTia.Classes.Geral.Geral.ReplicCli)
                {
                    Gerenciador.InsertAll(Pess);
                }
                else
                {
                    Gerenciador.InsertSR(Pess);
                }

                // Only new people are added here; existing ones are not re-added.
                Pessoas.Add(Pess);
            }
            else
            {
                // For existing conveniado, Tipo 1, televendas or ReplicCli records, the old record is
                // deleted and inserted again rather than updated.
                if (Pess.Conveniado)
                {
                    Gerenciador.DeleteAll(Pess);
                    Gerenciador.InsertAll(Pess);
                }
                else if (Pess.Tipo == 1 || EvveTia.Classes.Geral.Geral.Televendas || EvveTia.Classes.Geral.Geral.ReplicCli)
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
                // A value of "1" blocks deleting conveniados outright; any other value leads to a
                // login check.
                bool bloq = Gerenciador.BuscaConfigGeral("W_BloqAlterarConvLoja") == "1";

                if (bloq)
                {
                    Mbox.Show("Não e permitido a exclusão de conveniados pela loja".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, MboxImg.Alert);
                    return false;
                }
                else
                {
                    FrmLogin frmLogin = new FrmLogin();
                    frmLogin.ShowDialog();
                    if (frmLogin.Valido)
                    {
                        // Only login types G or A may delete; any other type, or a login that is
                        // not valid, gets the same refusal.
                        if (!frmLogin.Tipo.IN(new string[] { "G", "A" }))
                        {
                            Mbox.Show("Usuário sem permissão".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, MboxImg.Alert);
                            return false;
                        }
                        Gerenciador.Delete(Pess);
                    }
                    else
                    {
                        Mbox.Show("Usuário sem permissão".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, MboxImg.Alert);
                        return false;
                    }
                }
            }
            else
            {
                // The "0" prefix turns a null or empty result into 0, and a result of 5 becomes
                // "05", which still converts to 5. Only coupons with status F or N count as
                // purchase history.
                int res = System.Convert.ToInt32("0" + DAL.ExecuteScalar(CommandSql.Select("Select count(*) from caixa..cupomfiscal where cliente_cf =" + Pess.CodPessoa + " AND STATUS_CF in('F','N')")));
                if (res > 0)
                {
                    Mbox.Show("Essa pessoa possui historico de compras, e por esse motivo não pode ser excluida".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, MboxImg.Alert);
                    return false;
                }

                // Non-conveniados are removed with DeleteSR, while conveniados go through Delete
                // above.
                Gerenciador.DeleteSR(Pess);
            }

            // Reached only after a deletion, because every refusal returns before the list is
            // touched.
            Pessoas.Remove(Pess);

            return true;
        }
        #endregion
    }
}
