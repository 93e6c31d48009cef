/*
 * Drives a sales-analysis screen: a vertical tile menu on the left and a content area on the
 * right. Clicking a tile either builds a dashboard object and hands it to dashboardViewer1, or
 * shows a user-control panel, kept in a static singleton, inside panelControl1. The shared static
 * conexao is copied into each dashboard's static conexao just before that dashboard is built;
 * among the panels, only UcTicketMedioLoja is given it here. Opening a dashboard ends with
 * AnulaUserControl, which tears down every panel and resets its singleton; closing the form does
 * the same and also resets the form's own singleton. Handler failures are caught and shown through
 * MensagemERRO.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.DashboardWin;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace TelaPrincipal
{
    public partial class FrmVendas : XtraForm
    {



        #region Atributos e Propriedades
        /// <summary>
        /// Static, so one value is shared by every FrmVendas. It must be set before any tile is
        /// clicked, because the handlers copy it into the dashboard types when they run, not when
        /// the form is created.
        /// </summary>
        public static String conexao;

        /// <summary>
        /// Backing field for Instancia. FormClosing sets it to null so that the next access creates
        /// a new form instead of returning the closed one.
        /// </summary>
        public static FrmVendas _instancia;
        #endregion

        #region Propriedades
        /// <summary>
        /// Creates the form lazily on first access and returns the same object on later accesses
        /// until FrmVendas_FormClosing clears _instancia.
        /// </summary>
        public static FrmVendas Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new FrmVendas();
                return _instancia;
            }
        }
        #endregion

        public FrmVendas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires when the viewer control loads. The panel singletons are static and outlive any
        /// single form, so a new FrmVendas first clears panels left over from an earlier one.
        /// </summary>
        private void dashboardViewer1_Load(object sender, EventArgs e)
        {
            AnulaUserControl();
        }

        /// <summary>
        /// Dashboard-style tile. The steps are: push the connection string into the dashboard type,
        /// build the dashboard, give it to the viewer, open its parameter dialog, raise the viewer
        /// above any panel, then drop every panel. The other dashboard tiles repeat this shape with
        /// a different dashboard class.
        /// </summary>
        private void BtnVendasPorLinha_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {

                // Set before the constructor runs, so the value is already in place if the
                // dashboard uses it while it is being built.
                DashBoard.DashBoardVendas.DashVendasPorLinha.conexao = conexao;
                DashBoard.DashBoardVendas.DashVendasPorLinha teste1 = new DashBoard.DashBoardVendas.DashVendasPorLinha();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela

                // Panels are cleared only after the viewer is on top. If an earlier line throws,
                // the panels stay and the catch shows the message.
                AnulaUserControl();


            }
            catch (Exception erro)
            {
                // The viewer may already hold the new dashboard when the exception comes from the
                // parameter dialog or a later step.
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Same dashboard sequence as BtnVendasPorLinha_ItemClick, using DashVendasPorPrecificacao.
        /// </summary>
        private void BtnVendasPorPrecificacao_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {

                DashBoard.DashBoardVendas.DashVendasPorPrecificacao.conexao = conexao;
                DashBoard.DashBoardVendas.DashVendasPorPrecificacao teste1 = new DashBoard.DashBoardVendas.DashVendasPorPrecificacao();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Same dashboard sequence, using DashDescontoPorLinha.
        /// </summary>
        private void BtnDescontoPorLinha_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {

                DashBoard.DashBoardVendas.DashDescontoPorLinha.conexao = conexao;
                DashBoard.DashBoardVendas.DashDescontoPorLinha teste1 = new DashBoard.DashBoardVendas.DashDescontoPorLinha();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Same dashboard sequence, using DashDescontoPorVendedors.
        /// </summary>
        private void BtnDescontoPorVendedor_ItemClick(object sender, TileItemEventArgs e)
        {

            try
            {

                DashBoard.DashBoardVendas.DashDescontoPorVendedors.conexao = conexao;
                DashBoard.DashBoardVendas.DashDescontoPorVendedors teste1 = new DashBoard.DashBoardVendas.DashDescontoPorVendedors();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Same dashboard sequence, using DashDescontoPorProduto.
        /// </summary>
        private void BtnDescPorProduto_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {

                DashBoard.DashBoardVendas.DashDescontoPorProduto.conexao = conexao;
                DashBoard.DashBoardVendas.DashDescontoPorProduto teste1 = new DashBoard.DashBoardVendas.DashDescontoPorProduto();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Same dashboard sequence, using DashVenda_X_MargemBruta.
        /// </summary>
        private void BtnAnaliseMargemBruta_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {

                DashBoard.DashBoardVendas.DashVenda_X_MargemBruta.conexao = conexao;
                DashBoard.DashBoardVendas.DashVenda_X_MargemBruta teste1 = new DashBoard.DashBoardVendas.DashVenda_X_MargemBruta();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile. The raw _instancia field is tested instead of Instancia, so the check
        /// itself doesn't go through the property. Null means the panel was never shown or
        /// AnulaUserControl has cleared it. In that case the panel is docked to fill, added to
        /// panelControl1 and raised. Otherwise the existing panel is only raised, keeping whatever
        /// state it had. This panel is not given conexao here.
        /// </summary>
        private void BtnTicketMedioVendedor_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcTicketMedioVendedor._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcTicketMedioVendedor.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcTicketMedioVendedor.Instancia);
                    DashBoard.DashBoardVendas.UcTicketMedioVendedor.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcTicketMedioVendedor.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Same dashboard sequence, using DashVendasMesAno.
        /// </summary>
        private void BtnVendasPorMes_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                DashBoard.DashBoardVendas.DashVendasMesAno.conexao = conexao;
                DashBoard.DashBoardVendas.DashVendasMesAno teste1 = new DashBoard.DashBoardVendas.DashVendasMesAno();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile for UcTicketMedioLoja, the only panel given conexao here. Because the
        /// copy sits inside the null branch, a changed conexao reaches this panel only after the
        /// panel has been reset.
        /// </summary>
        private void tileItem1_ItemClick_1(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcTicketMedioLoja._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcTicketMedioLoja.conexao = conexao;
                    DashBoard.DashBoardVendas.UcTicketMedioLoja.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcTicketMedioLoja.Instancia);
                    DashBoard.DashBoardVendas.UcTicketMedioLoja.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcTicketMedioLoja.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Every panel is passed to RemovePainel before its field is nulled, because after nulling
        /// no reference to dispose is left. The ten panel types listed here must match the
        /// panel-style tiles. A panel type missing from this list would keep its singleton and stay
        /// in panelControl1 behind the viewer.
        /// </summary>
        private void AnulaUserControl()
        {
            // Every panel singleton is reset here, so the next tile click that checks _instancia
            // sees null and rebuilds the panel from scratch. A panel that was in
            // panelControl1.Controls is removed from it and disposed here.
            RemovePainel(DashBoard.DashBoardVendas.UcTicketMedioLoja._instancia);
            DashBoard.DashBoardVendas.UcTicketMedioLoja._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcTicketMedioVendedor._instancia);
            DashBoard.DashBoardVendas.UcTicketMedioVendedor._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcVendaPorDiaSeman._instancia);
            DashBoard.DashBoardVendas.UcVendaPorDiaSeman._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcVendaLinhaAnalitico._instancia);
            DashBoard.DashBoardVendas.UcVendaLinhaAnalitico._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcVendaPrecificacaoAnalitico._instancia);
            DashBoard.DashBoardVendas.UcVendaPrecificacaoAnalitico._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcAcompanhamentoVendedor._instancia);
            DashBoard.DashBoardVendas.UcAcompanhamentoVendedor._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcIncentivo._instancia);
            DashBoard.DashBoardVendas.UcIncentivo._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcProdutosSemVenda._instancia);
            DashBoard.DashBoardVendas.UcProdutosSemVenda._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcTopProdutosVendidos._instancia);
            DashBoard.DashBoardVendas.UcTopProdutosVendidos._instancia = null;
            RemovePainel(DashBoard.DashBoardVendas.UcTopRankingPorFabricante._instancia);
            DashBoard.DashBoardVendas.UcTopRankingPorFabricante._instancia = null;

        }

        /// <summary>
        /// Does nothing for null. It also skips a panel that is not in this form's panelControl1,
        /// such as one added by another FrmVendas, so such a panel is neither removed nor disposed
        /// here.
        /// </summary>
        private void RemovePainel(Control painel)
        {
            if (painel != null && panelControl1.Controls.Contains(painel))
            {
                panelControl1.Controls.Remove(painel);
                painel.Dispose();
            }
        }

        /// <summary>
        /// Same as the other dashboard tiles except that no parameter dialog is opened, so
        /// DashVendasMesAmes is shown without prompting the user.
        /// </summary>
        private void BtnVendasMesMes_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                DashBoard.DashBoardVendas.DashVendasMesAmes.conexao = conexao;
                DashBoard.DashBoardVendas.DashVendasMesAmes teste1 = new DashBoard.DashBoardVendas.DashVendasMesAmes();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Shows only exception.Message under the caption ERRO. The exception type, inner
        /// exceptions and stack trace are not displayed.
        /// </summary>
        private void MensagemERRO(Exception exception)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "ERRO";
            args.Text = "ERRO: " + exception.Message;
            XtraMessageBox.Show(args).ToString();
        }

        private void FrmVendas_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tears down all panels and clears the form singleton, so reopening through Instancia
        /// starts from a fresh form with no stale panels.
        /// </summary>
        private void FrmVendas_FormClosing(object sender, FormClosingEventArgs e)
        {
            AnulaUserControl();
            _instancia = null;
        }

        /// <summary>
        /// Same dashboard sequence, using DashVendasPorFabricante.
        /// </summary>
        private void BtnVendasPorFabricante_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {

                DashBoard.DashBoardVendas.DashVendasPorFabricante.conexao = conexao;
                DashBoard.DashBoardVendas.DashVendasPorFabricante teste1 = new DashBoard.DashBoardVendas.DashVendasPorFabricante();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Same dashboard sequence, using DashVendasControlados.
        /// </summary>
        private void btnVendasDeControlados_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {

                DashBoard.DashBoardVendas.DashVendasControlados.conexao = conexao;
                DashBoard.DashBoardVendas.DashVendasControlados teste1 = new DashBoard.DashBoardVendas.DashVendasControlados();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile, same as BtnTicketMedioVendedor_ItemClick, for UcVendaPorDiaSeman.
        /// </summary>
        private void btnVendaDiaSemana_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcVendaPorDiaSeman._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcVendaPorDiaSeman.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcVendaPorDiaSeman.Instancia);
                    DashBoard.DashBoardVendas.UcVendaPorDiaSeman.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcVendaPorDiaSeman.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile for UcIncentivo. Opening it leaves the viewer's current dashboard in
        /// place behind the panel.
        /// </summary>
        private void btnVendaIncentivo_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcIncentivo._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcIncentivo.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcIncentivo.Instancia);
                    DashBoard.DashBoardVendas.UcIncentivo.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcIncentivo.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile for UcVendaLinhaAnalitico, shown over the viewer until a dashboard tile
        /// is clicked.
        /// </summary>
        private void BtnVendasPorLinhaAnalitico_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcVendaLinhaAnalitico._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcVendaLinhaAnalitico.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcVendaLinhaAnalitico.Instancia);
                    DashBoard.DashBoardVendas.UcVendaLinhaAnalitico.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcVendaLinhaAnalitico.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile for UcAcompanhamentoVendedor. A second click on this tile only raises
        /// the existing panel.
        /// </summary>
        private void btnAcompanhamentoVendedor_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcAcompanhamentoVendedor._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcAcompanhamentoVendedor.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcAcompanhamentoVendedor.Instancia);
                    DashBoard.DashBoardVendas.UcAcompanhamentoVendedor.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcAcompanhamentoVendedor.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile for UcProdutosSemVenda, following the same create-or-raise check.
        /// </summary>
        private void btnProdutosSemVenda_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcProdutosSemVenda._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcProdutosSemVenda.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcProdutosSemVenda.Instancia);
                    DashBoard.DashBoardVendas.UcProdutosSemVenda.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcProdutosSemVenda.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile for UcVendaPrecificacaoAnalitico, following the same create-or-raise
        /// check.
        /// </summary>
        private void BtnVendaPrecificacaoAnalitica_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcVendaPrecificacaoAnalitico._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcVendaPrecificacaoAnalitico.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcVendaPrecificacaoAnalitico.Instancia);
                    DashBoard.DashBoardVendas.UcVendaPrecificacaoAnalitico.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcVendaPrecificacaoAnalitico.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile for UcTopProdutosVendidos, following the same create-or-raise check.
        /// </summary>
        private void BtnTopProdutosVendidos_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcTopProdutosVendidos._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcTopProdutosVendidos.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcTopProdutosVendidos.Instancia);
                    DashBoard.DashBoardVendas.UcTopProdutosVendidos.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcTopProdutosVendidos.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Panel-style tile for UcTopRankingPorFabricante, following the same create-or-raise
        /// check.
        /// </summary>
        private void BtnRankingFabricante_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (DashBoard.DashBoardVendas.UcTopRankingPorFabricante._instancia == null)
                {
                    DashBoard.DashBoardVendas.UcTopRankingPorFabricante.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(DashBoard.DashBoardVendas.UcTopRankingPorFabricante.Instancia);
                    DashBoard.DashBoardVendas.UcTopRankingPorFabricante.Instancia.BringToFront();

                }
                else
                {
                    DashBoard.DashBoardVendas.UcTopRankingPorFabricante.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Same dashboard sequence as BtnVendasPorLinha_ItemClick, using DashVendasPorGrupo.
        /// </summary>
        private void btnGrupo_ItemClick(object sender, TileItemEventArgs e)
        {

            try
            {

                DashBoard.DashBoardVendas.DashVendasPorGrupo.conexao = conexao;
                DashBoard.DashBoardVendas.DashVendasPorGrupo teste1 = new DashBoard.DashBoardVendas.DashVendasPorGrupo();
                dashboardViewer1.Dashboard = teste1; // passa o dashboard criado na linha de cima
                dashboardViewer1.ShowDashboardParametersForm(); // chama os parâmetros do dashboard
                dashboardViewer1.BringToFront(); // coloca esse User em primeiro plano na tela
                AnulaUserControl();
            }
            catch (Exception erro)
            {
                MensagemERRO(erro);
            }

        }
    }
}
