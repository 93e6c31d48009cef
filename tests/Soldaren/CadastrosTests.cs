/*
 * Tests small registration forms (manufacturers, product groups and goal groups) and holds the
 * helpers that the other test classes here import with using static. Campo reads a form's field by
 * name, and Responder answers and records the message boxes that open on the calling thread. The
 * tests fill controls through Campo, click with RaiseClick or PerformClick, and load a grid row
 * into the form by invoking its private double-click handler. They check results through each
 * entity's Buscar, while Responder's timer runs for the whole scripted block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalviZa.Db;
using DevComponents.DotNetBar;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using SelroVia._FormsUtil;
using Soldaren.Pessoa;
using Soldaren.Produtos;
using Tests.EvveTia;
using Xunit;
using Ui = Tests.ValdaRo.Ui;

namespace Tests.Soldaren
{
    public class CadastrosTests
    {
        public CadastrosTests()
        {
            BancoEvveTia.Ligar();
        }

        [Fact]
        public void A_manufacturer_is_registered_and_is_not_deleted_while_a_product_names_it()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmProdFabricante();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtCodFabricante").Text = codigo.ToString();
                    Campo<Control>(tela, "txtNomeFabricante").Text = "FABRICANTE TESTE";
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    // Lets queued messages run, Responder's ticks among them, before the saved
                    // record is read.
                    Application.DoEvents();
                    Assert.Equal("FABRICANTE TESTE", ProdFabricante.Buscar(codigo).NomeFantasia);

                    // A product naming the manufacturer is inserted directly, so the delete must
                    // be refused with a count of one.
                    new DataBaseHelper().ExecuteNonQuery("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodFabricante) VALUES (" + codigo + ", 'PRODUTO DO FABRICANTE', " + codigo + ")");
                    // The search text narrows the grid to the one row with this code. Invoking the
                    // row double-click handler with that row loads it into the form for deletion.
                    Campo<Control>(tela, "txtPesquisaDados").Text = codigo.ToString();
                    var grade = Campo<GridEX>(tela, "gridFabricante");
                    tela.GetType().GetMethod("gridFabricante_RowDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowActionEventArgs(grade.GetRows().Single()) });
                    Campo<ButtonItem>(tela, "btnExcluir").RaiseClick();
                    Assert.Contains(mensagens, m => m.Contains("não pode ser excluído pois existe(m) 1"));
                    Assert.NotNull(ProdFabricante.Buscar(codigo));

                    // Once the product is gone, the same delete goes through.
                    new DataBaseHelper().ExecuteNonQuery("DELETE FROM DETNEW..Produto WHERE CodProduto = " + codigo);
                    Campo<ButtonItem>(tela, "btnExcluir").RaiseClick();
                    Assert.Null(ProdFabricante.Buscar(codigo));
                }
                tela.Dispose();
            });
        }

        [Fact]
        public void A_product_group_is_registered_renamed_and_kept_while_a_product_is_in_it()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var mensagens = new List<string>();
            Ui.Run(() =>
            {
                var tela = new frmProdGrupo();
                tela.Show();
                using (Responder(mensagens))
                {
                    Campo<Control>(tela, "txtCodGrupo").Text = codigo.ToString();
                    Campo<Control>(tela, "txtDescricao").Text = "GRUPO TESTE";
                    Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                    Assert.Equal("GRUPO TESTE", ProdGrupo.Buscar(codigo).Descricao);

                    Campo<Control>(tela, "txtPesquisaDados").Text = codigo.ToString();
                    var grade = Campo<GridEX>(tela, "gridGrupo");
                    tela.GetType().GetMethod("gridGrupo_RowDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowActionEventArgs(grade.GetRows().Single()) });
                    Campo<Control>(tela, "txtDescricao").Text = "GRUPO RENOMEADO";
                    // btnAlterar renames the loaded group and keeps its code, so Buscar by the
                    // same code sees the new description.
                    Campo<ButtonItem>(tela, "btnAlterar").RaiseClick();
                    Assert.Equal("GRUPO RENOMEADO", ProdGrupo.Buscar(codigo).Descricao);

                    new DataBaseHelper().ExecuteNonQuery("INSERT INTO DETNEW..Produto (CodProduto, DescricaoProduto, CodGrupo) VALUES (" + codigo + ", 'PRODUTO DO GRUPO', " + codigo + ")");
                    Campo<Control>(tela, "txtPesquisaDados").Text = codigo.ToString();
                    // grade is the same grid, filtered again, and the row is reloaded before
                    // deleting.
                    tela.GetType().GetMethod("gridGrupo_RowDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowActionEventArgs(grade.GetRows().Single()) });
                    Campo<ButtonItem>(tela, "btnExcluir").RaiseClick();
                    Assert.NotNull(ProdGrupo.Buscar(codigo));
                    Assert.Contains(mensagens, m => m.Contains("Grupo não pode ser excluído pois existe(m) 1 "));
                }
                tela.Dispose();
            });
        }

        [Fact]
        public void A_goal_group_that_fails_to_save_keeps_its_stored_rows_and_is_saved_once_mended()
        {
            int codigo = BancoEvveTia.NovoCodigo();
            var db = new DataBaseHelper();
            db.ExecuteNonQuery("INSERT INTO DETNEW..ProdPrecificacao (CodPrecificacao, DescricaoPrecificacao) VALUES (" + codigo + ", 'PRECIFICACAO " + codigo + "')");
            // The group starts with one stored row, G1/MED, which the failed save must leave in
            // place.
            db.ExecuteNonQuery("INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Agrupador, Tipo) VALUES (" + codigo + ", 'GRUPO', " + codigo + ", 'G1', 'MED')");
            // Joins the stored details as Agrupador/Tipo, for example "G1/MED", or "G1/MED
            // G2/PERF" for two rows.
            Func<string> gravado = () => string.Join(" ", GrupoMeta.BuscarDetalhes(codigo).Select(p => p.Agrupador + "/" + p.Tipo));
            var mensagens = new List<string>();
            // SQL Server refuses a type longer than its varchar(20) column; the stand-in's text
            // columns take any length, so a check does that here.
            db.ExecuteNonQuery("ALTER TABLE DETNEW..GrupoMeta ADD CONSTRAINT CK_GrupoMeta_Tipo CHECK (LEN(Tipo) <= 20)");
            // The finally block drops the check even when an assertion fails, so later tests get
            // the table without it.
            try
            {
                Ui.Run(() =>
                {
                    var tela = new FrmGrupoMeta();
                    tela.Show();
                    using (Responder(mensagens))
                    {
                        // grpAtual is set and Descarregar is invoked by reflection, which loads
                        // the existing group into the form.
                        tela.GetType().GetField("grpAtual", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tela, GrupoMeta.Listar().Single(g => g.CodGrupoMeta == codigo));
                        tela.GetType().GetMethod("Descarregar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, null);
                        var precificacao = Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "cmbPrecificacao");
                        // The pricing is chosen by its position in the lookup's bound list;
                        // FindIndex returns -1 when it is absent.
                        precificacao.ItemIndex = ((List<ProdPrecificacao>)precificacao.Properties.DataSource).FindIndex(p => p.CodPrecificacao == codigo);
                        Campo<ComboBox>(tela, "cmbAgrupador").Text = "G2";
                        // PERFUMARIA E COSMETICOS is 23 characters, over the 20 that the check
                        // allows, so the save fails.
                        Campo<ComboBox>(tela, "cmbTipo").Text = "PERFUMARIA E COSMETICOS";
                        Campo<Button>(tela, "btnCadLojaIncluir").PerformClick();
                        Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                        Assert.Contains(mensagens, m => m.ToUpper().Contains("NÃO FOI POSSÍVEL CADASTAR O GRUPO DE META"));
                        // After the failure the stored details are unchanged and still read only
                        // G1/MED.
                        Assert.Equal("G1/MED", gravado());

                        // Row 1 is removed and re-added with PERF, whose four characters fit
                        // within the check.
                        Campo<GridEX>(tela, "gridPrecificacao").Row = 1;
                        Campo<Button>(tela, "btnCadLojaExcluir").PerformClick();
                        Campo<ComboBox>(tela, "cmbTipo").Text = "PERF";
                        Campo<Button>(tela, "btnCadLojaIncluir").PerformClick();
                        Campo<ButtonItem>(tela, "btnGravar").RaiseClick();
                        Assert.Equal("G2/PERF", gravado());
                    }
                    tela.Dispose();
                });
            }
            finally
            {
                db.ExecuteNonQuery("ALTER TABLE DETNEW..GrupoMeta DROP CONSTRAINT CK_GrupoMeta_Tipo");
            }
        }

        /// <summary>Responde com o primeiro botão (Sim/OK) às caixas de mensagem (e FrmMbox) que a tela abre (as deste
        /// thread, não as dos testes que correm ao lado) e guarda os seus textos.</summary>
        internal static IDisposable Responder(List<string> mensagens)
        {
            // A WinForms Timer raises Tick on the thread that created it, so every 50 ms it
            // handles boxes opened on that thread while its message loop runs.
            var relogio = new Timer { Interval = 50 };
            relogio.Tick += (s, e) =>
            {
                // Forms that need Invoke belong to other threads and are skipped. The list is
                // copied because clicking a button closes forms and changes Application.OpenForms.
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.InvokeRequired && (f.GetType().Name.Contains("MessageBox") || f is FrmMbox)).ToList())
                {
                    // FrmMbox gives its text through Msn. For other boxes, the text is gathered
                    // from their private string fields.
                    mensagens.Add(caixa is FrmMbox mbox ? mbox.Msn : string.Join(" ", Textos(caixa)));
                    // The first Button among the box's direct controls is taken as Sim/OK, while
                    // FrmMbox uses its AcceptButton.
                    Button botao = caixa is FrmMbox ? (Button)caixa.AcceptButton : caixa.Controls.OfType<Button>().FirstOrDefault(); // Sim ou OK
                    if (botao != null) botao.PerformClick(); else caixa.Close();
                }
            };
            relogio.Start();
            // The Timer is returned as the IDisposable, so ending the using block disposes it and
            // stops the answering.
            return relogio;
        }

        /// <summary>
        /// Yields every private instance string field of the control, nulls included, which
        /// string.Join writes as empty text.
        /// </summary>
        private static IEnumerable<string> Textos(Control controle)
        {
            foreach (FieldInfo campo in controle.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(c => c.FieldType == typeof(string)))
                yield return (string)campo.GetValue(controle);
        }

        /// <summary>
        /// Reads a public or non-public instance field from the object's runtime type; private
        /// fields declared on a base class are not found. An unknown name makes GetField return
        /// null, and a wrong T throws InvalidCastException.
        /// </summary>
        internal static T Campo<T>(object dono, string nome)
        {
            return (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(dono);
        }
    }
}
