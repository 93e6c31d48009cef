/*
 * Drives the seller registration screens through their buttons and their private handlers. Each
 * test seeds meta group 0 and a sales group if they are missing, then a store under a new code,
 * and sometimes seller rows whose CodGrupoVenda is the smallest existing group code. The screen
 * runs inside Ui.Run, and its messages are read from the list passed to Responder. Results are
 * read back through Vendedor.Buscar or Vendedor.BuscarVendedor. The tests cover refusing a seller
 * with no name, not carrying one seller's password into another on edit, and keeping targets and
 * days off when only the name changes, on both the older and the newer screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using DevComponents.DotNetBar;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;
using Soldaren;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;
using static Tests.Soldaren.CadastrosTests;

namespace Tests.Soldaren
{
    public class VendedorTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and each test
        /// starts connected.
        /// </summary>
        public VendedorTests()
        {
            BancoEvveTia.Ligar();
        }

        [Fact]
        public void A_seller_is_saved_for_a_store_and_one_without_a_name_is_refused()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            // These inserts are guarded by IF NOT EXISTS because the rows stay in the shared
            // database between runs, so repeated runs neither duplicate them nor fail on them.
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..GrupoMeta WHERE CodGrupoMeta = 0) INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Tipo) VALUES (0, 'META', 1, 'MED')");
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..GrupoVenda) INSERT INTO DETNEW..GrupoVenda (CodGrupoVenda, Descricao, CodPrecificacao) VALUES (1, 'VENDA', 1)");
            // The new code is both the store code and part of the seller name, so the lookups
            // below find only this test's rows.
            db.ExecuteNonQuery("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant) VALUES (" + codigo + ", 'LOJA', 'LOJA " + codigo + "')");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmVendedor();
                tela.Show();
                using (Responder(mensagens))
                {
                    // The form is put in new mode and given a store and both targets while the
                    // name stays empty, so the first Gravar must be refused with the invalid name
                    // message.
                    Campo<ButtonItem>(tela, "btnNovo").RaiseClick();
                    var empresas = Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbEmpresa");
                    empresas.ItemIndex = ((List<EmpresaNf>)empresas.Properties.DataSource).FindIndex(e => e.CodEmpresa == codigo);
                    Campo<System.Windows.Forms.Control>(tela, "txtMetaG1").Text = "1000";
                    Campo<System.Windows.Forms.Control>(tela, "txtMetaG2").Text = "2000";
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    // With the name filled, the second Gravar saves, and the stored row is
                    // expected to have MetaG1 1000 and the seeded store.
                    Campo<System.Windows.Forms.Control>(tela, "txtNomeVendedor").Text = "VENDEDOR " + codigo;
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                }
                tela.Dispose();
            });
            Assert.Contains(mensagens, m => m.Contains("Nome Vendedor inválido"));
            // Single fails if the name matches no seller or more than one; the unique code in the
            // name keeps it to one across runs.
            Vendedor vendedor = Vendedor.Buscar().Single(v => v.NomeVendedor == "VENDEDOR " + codigo);
            Assert.Equal(1000f, vendedor.MetaG1);
            Assert.Equal(codigo, vendedor.CodEmpresa);
        }

        [Fact]
        public void A_seller_without_a_password_edited_after_one_with_a_password_is_saved_without_it()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..GrupoMeta WHERE CodGrupoMeta = 0) INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Tipo) VALUES (0, 'META', 1, 'MED')");
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..GrupoVenda) INSERT INTO DETNEW..GrupoVenda (CodGrupoVenda, Descricao, CodPrecificacao) VALUES (1, 'VENDA', 1)");
            db.ExecuteNonQuery("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant) VALUES (" + codigo + ", 'LOJA', 'LOJA " + codigo + "')");
            // The first seller takes the store's code and gets an encrypted password; the second,
            // one code higher, gets NULL. The SELECT over GrupoVenda takes MIN(CodGrupoVenda), so
            // each seller points at a group that exists.
            foreach (var (vendedor, senha) in new[] { (codigo, global::DalviZa.Cripto.Encrypt("4321")), (codigo + 1, null) })
                db.ExecuteNonQuery("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, CodPessoa, Senha, MetaG1, MetaG2, CodGrupoMeta, CodGrupoVenda, Status) "
                    + "SELECT " + vendedor + ", " + codigo + ", 'VENDEDOR " + vendedor + "', 1, " + (senha == null ? "NULL" : "'" + senha + "'") + ", 0, 0, 0, MIN(CodGrupoVenda), 0 FROM DETNEW..GrupoVenda");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmVendedor();
                tela.Show();
                using (Responder(mensagens))
                {
                    var grade = Campo<Janus.Windows.GridEX.GridEX>(tela, "gridVendedor");
                    // The grid is bound directly to this store's sellers, so the rows for the two
                    // codes can be found and handed to the handler.
                    grade.DataSource = Vendedor.Buscar().Where(v => v.CodEmpresa == codigo).ToList();
                    // The private double-click handler is invoked by reflection, first for the
                    // seller with a password and then for the one without, so the form holds the
                    // first seller's data just before it loads the second.
                    foreach (int vendedor in new[] { codigo, codigo + 1 })
                        tela.GetType().GetMethod("gridVendedor_RowDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(tela, new object[] { grade, new Janus.Windows.GridEX.RowActionEventArgs(grade.GetRows().Single(r => ((Vendedor)r.DataRow).CodVendedor == vendedor)) });
                    // Alterar saves the second seller, whose stored password must still be empty
                    // afterwards.
                    Campo<ButtonItem>(tela, "btnAlterar").RaiseClick();
                }
                tela.Dispose();
            });
            Assert.Contains(mensagens, m => m.Contains("Vendedor Alterado com Sucesso"));
            Assert.True(string.IsNullOrEmpty(Vendedor.BuscarVendedor(codigo + 1).Senha));
        }

        [Fact]
        public void A_renamed_seller_keeps_its_stored_targets_and_days_off()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..GrupoMeta WHERE CodGrupoMeta = 0) INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Tipo) VALUES (0, 'META', 1, 'MED')");
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..GrupoVenda) INSERT INTO DETNEW..GrupoVenda (CodGrupoVenda, Descricao, CodPrecificacao) VALUES (1, 'VENDA', 1)");
            db.ExecuteNonQuery("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant) VALUES (" + codigo + ", 'LOJA', 'LOJA " + codigo + "')");
            // The stored seller has targets of 1500 and 800 and days off of '5,20', the values the
            // rename must leave unchanged.
            db.ExecuteNonQuery("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, CodPessoa, MetaG1, MetaG2, CodGrupoMeta, CodGrupoVenda, Status, Folgas) "
                + "SELECT " + codigo + ", " + codigo + ", 'VENDEDOR', 1, 1500, 800, 0, MIN(CodGrupoVenda), 0, '5,20' FROM DETNEW..GrupoVenda");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmVendedor();
                tela.Show();
                using (Responder(mensagens))
                {
                    var grade = Campo<Janus.Windows.GridEX.GridEX>(tela, "gridVendedor");
                    grade.DataSource = Vendedor.Buscar().Where(v => v.CodEmpresa == codigo).ToList();
                    // Single with no predicate works because the grid holds only this store's one
                    // seller.
                    tela.GetType().GetMethod("gridVendedor_RowDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new Janus.Windows.GridEX.RowActionEventArgs(grade.GetRows().Single()) });
                    // Only the name changes before Alterar.
                    Campo<System.Windows.Forms.Control>(tela, "txtNomeVendedor").Text = "VENDEDORA";
                    Campo<ButtonItem>(tela, "btnAlterar").RaiseClick();
                }
                tela.Dispose();
            });
            Vendedor vendedor = Vendedor.BuscarVendedor(codigo);
            // Comparing one tuple reports all four fields at once if any of them differs.
            Assert.Equal(("VENDEDORA", 1500f, 800f, "5,20"), (vendedor.NomeVendedor, vendedor.MetaG1, vendedor.MetaG2, vendedor.Folgas));
        }

        [Fact]
        public void A_seller_renamed_on_the_newer_seller_screen_keeps_its_stored_targets()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..GrupoMeta WHERE CodGrupoMeta = 0) INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Tipo) VALUES (0, 'META', 1, 'MED')");
            db.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM DETNEW..GrupoVenda) INSERT INTO DETNEW..GrupoVenda (CodGrupoVenda, Descricao, CodPrecificacao) VALUES (1, 'VENDA', 1)");
            db.ExecuteNonQuery("INSERT INTO DETNEW..EmpresaNf (CodEmpresa, RazaoSocial, NomeFant) VALUES (" + codigo + ", 'LOJA', 'LOJA " + codigo + "')");
            db.ExecuteNonQuery("INSERT INTO DETNEW..Vendedor (CodVendedor, CodEmpresa, NomeVendedor, CodPessoa, MetaG1, MetaG2, CodGrupoMeta, CodGrupoVenda, Status) "
                + "SELECT " + codigo + ", " + codigo + ", 'VENDEDOR', 1, 1500, 800, 0, MIN(CodGrupoVenda), 0 FROM DETNEW..GrupoVenda");
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                // The newer screen from the Soldaren.Pessoa namespace, driven only through its
                // non-public methods.
                var tela = new global::Soldaren.Pessoa.frmVendedor();
                tela.Show();
                using (Responder(mensagens))
                {
                    var tipo = tela.GetType();
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    // Selects the stored seller, switches to edit and saves, in that order; the
                    // click handlers are called with a null sender and null event arguments.
                    tipo.GetMethod("SetarVendedorSelecionado", flags).Invoke(tela, new object[] { Vendedor.BuscarVendedor(codigo) });
                    tipo.GetMethod("btnEditarRegistro_ItemClick", flags).Invoke(tela, new object[] { null, null });
                    // This screen's name field is set through EditValue rather than Text.
                    Campo<DevExpress.XtraEditors.TextEdit>(tela, "txtNomeVendedor").EditValue = "VENDEDORA";
                    tipo.GetMethod("btnSalvar_ItemClick", flags).Invoke(tela, new object[] { null, null });
                }
                tela.Dispose();
            });
            Vendedor vendedor = Vendedor.BuscarVendedor(codigo);
            // The messages join into the failure text, so a refusal on save is shown when the name
            // did not change.
            Assert.True(vendedor.NomeVendedor == "VENDEDORA", string.Join(" | ", mensagens));
            // The targets must still be 1500 and 800 after the save.
            Assert.Equal((1500f, 800f), (vendedor.MetaG1, vendedor.MetaG2));
        }
    }
}
