/*
 * Shows a maximized form with a tile strip above a single dashboard viewer, where each of the
 * three tiles loads a commission dashboard into that viewer. The caller first sets the static
 * TipoComissao, Titulo and conexao, and reaches the form through Instancia, which builds it once
 * and reuses it until FormClosing clears it. On a tile click, the handler compares TipoComissao
 * with six commission types and picks the dashboard class for that tile and type. It copies
 * conexao into that class's static field, creates the dashboard, assigns it to the viewer and
 * opens the viewer's parameters form. Activated copies Titulo into the caption each time the form
 * gains focus.
 */
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.Utils;
using DevExpress.DashboardCommon;
using TelaPrincipal.DashBoard.DashBoardComissao;

namespace TelaPrincipal
{
    /// <summary>
    /// Form with three tiles (detailed, detailed by product, summary) that load into one
    /// DashboardViewer the commission dashboard matching the tile and the current TipoComissao. One
    /// shared instance is reached through Instancia.
    /// </summary>
    public class FrmComissaoOpcoes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so it is shared by every instance. The caller must set it before a tile is
        /// clicked, because each click reads it to choose the dashboard class.
        /// </summary>
        public static TelaPrincipal.Modelos.EnumTipoComissao TipoComissao { get; set; }
        /// <summary>
        /// Read only by the Activated handler. A null value passes the check against "" and is
        /// assigned as it is, so the fallback caption appears only for an exact empty string.
        /// </summary>
        public static string Titulo { get; set; }
        /// <summary>
        /// Static connection string handed to each dashboard class's own static conexao field just
        /// before that dashboard is created.
        /// </summary>
        public static string conexao;
        /// <summary>
        /// Backing field for Instancia. It is null before the first access and again after the form
        /// starts closing.
        /// </summary>
        private static FrmComissaoOpcoes _instancia;
        /// <summary>
        /// Creates the form on first access and then returns the same object until FormClosing
        /// clears it.
        /// </summary>
        public static FrmComissaoOpcoes Instancia
        {
            get
            {
                // A null field means either first use or a form that has begun closing. In both
                // cases a fresh form is built, and its constructor runs the designer setup again.
                if (_instancia == null)
                {
                    _instancia = new FrmComissaoOpcoes();
                }
                return _instancia;
            }
        }

        /// <summary>
        /// Designer container. The viewer is registered in it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        /// <summary>
        /// Each tile's Id (0, 4 and 2) is set in InitializeComponent and stays below
        /// tileControl1.MaxId of 5, which the tile control uses when it hands out new ids.
        /// </summary>
        private DevExpress.XtraEditors.TileItem btnAnalitico;
        private DevExpress.XtraEditors.TileItem btnSintetico;
        /// <summary>
        /// The one viewer shared by all three tile handlers. Each successful branch replaces its
        /// Dashboard, so only the most recently chosen dashboard is shown.
        /// </summary>
        private DevExpress.DashboardWin.DashboardViewer dashboardViewer1;
        private DevExpress.XtraEditors.TileItem btnAnaliticoProduto;

        public FrmComissaoOpcoes()
        {
            // Only designer setup happens here. The static TipoComissao and conexao are read
            // later, at click time, so they can change between clicks without rebuilding the form.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the detailed dashboard for the current TipoComissao. The checks are separate ifs,
        /// but only one can match a single enum value. If none matches, the viewer keeps whatever
        /// dashboard it already shows.
        /// </summary>
        private void btnAnalitico_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // Example: with TipoComissao = GrupoComissao, this test fails and the next one
                // loads DashComissaoPorGrupo. The remaining four tests are still evaluated, but
                // all of them fail.
                if (TipoComissao == Modelos.EnumTipoComissao.Precificacao)
                {
                    // The connection string is assigned to the dashboard class's static field
                    // before the instance is built. This order means anything that reads it during
                    // construction sees this form's value, not one left by an earlier call.
                    DashComisssaoPorPrecificacao.conexao = conexao;
                    // The new object can be assigned to dashboardViewer1.Dashboard, so this class
                    // is a DevExpress Dashboard that carries its own layout and data sources.
                    DashComisssaoPorPrecificacao dash = new DashComisssaoPorPrecificacao();
                    // Assigning a new Dashboard replaces the one currently shown. The parameters
                    // form opened next therefore lists this dashboard's parameters.
                    dashboardViewer1.Dashboard = dash;
                    // Asks for the report parameters right away, so the report opens filtered by
                    // the user's choice.
                    dashboardViewer1.ShowDashboardParametersForm();
                    // Keeps the viewer at the front of the z-order. WinForms docks controls from
                    // the back of that order forward, so the Fill-docked viewer is laid out after
                    // the Top-docked tile panel and takes only the space below it.
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.GrupoComissao)
                {
                    DashComissaoPorGrupo.conexao = conexao;
                    DashComissaoPorGrupo dash = new DashComissaoPorGrupo();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.GrupoComissaoConvRecebido)
                {
                    DashComissaoPorGrupoConvDataBaixa.conexao = conexao;
                    DashComissaoPorGrupoConvDataBaixa dash = new DashComissaoPorGrupoConvDataBaixa();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.Lucratividade)
                {
                     DashComissaoPorLucratividade.conexao = conexao;
                    DashComissaoPorLucratividade dash = new DashComissaoPorLucratividade();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.ComPrecificacaoDataRecUltSessentaDias)
                {
                    DashComPorPrecRecConvDataBaixaUltSessentaDias.conexao = conexao;
                    DashComPorPrecRecConvDataBaixaUltSessentaDias dash = new DashComPorPrecRecConvDataBaixaUltSessentaDias();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.ComPrecificacaoDataRecConv)
                {
                    DashComPorPrecRecConvDataBaixa.conexao = conexao;
                    DashComPorPrecRecConvDataBaixa dash = new DashComPorPrecRecConvDataBaixa();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Any failure while creating or loading the dashboard is shown to the user instead
                // of escaping the tile click.
                MensagemERRO(ex);
            }
        }
        /// <summary>
        /// Same selection as the detailed view, but using the by-product dashboard classes. All six
        /// commission types are covered here, in a different check order than the other two
        /// handlers; the order has no effect because at most one branch matches.
        /// </summary>
        private void btnAnaliticoProduto_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // A single try covers all six branches, so an exception in one dashboard constructor
            // is reported once and ends the handler.
            try
            {
                if (TipoComissao == Modelos.EnumTipoComissao.Precificacao)
                {
                    DashComissaoPorPrecificacaoProduto.conexao = conexao;
                    DashComissaoPorPrecificacaoProduto dash = new DashComissaoPorPrecificacaoProduto();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.GrupoComissao)
                {
                    DashComissaoPorGrupoProduto.conexao = conexao;
                    DashComissaoPorGrupoProduto dash = new DashComissaoPorGrupoProduto();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.Lucratividade)
                {
                    DashComissaoPorLucratividadeProduto.conexao = conexao;
                    DashComissaoPorLucratividadeProduto dash = new DashComissaoPorLucratividadeProduto();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.ComPrecificacaoDataRecUltSessentaDias)
                {
                    DashComPorPrecRecConvDataBaixaUltSessentaDiasProduto.conexao = conexao;
                    DashComPorPrecRecConvDataBaixaUltSessentaDiasProduto dash = new DashComPorPrecRecConvDataBaixaUltSessentaDiasProduto();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.ComPrecificacaoDataRecConv)
                {
                    DashComPorPrecRecConvDataBaixaProduto.conexao = conexao;
                    DashComPorPrecRecConvDataBaixaProduto dash = new DashComPorPrecRecConvDataBaixaProduto();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                // This test is reached only when the five tests above have all failed. Its
                // position makes no difference, because TipoComissao holds a single value.
                if (TipoComissao == Modelos.EnumTipoComissao.GrupoComissaoConvRecebido)
                {
                    DashComissaoPorGrupoProdutoConvDataBaixa.conexao = conexao;
                    DashComissaoPorGrupoProdutoConvDataBaixa dash = new DashComissaoPorGrupoProdutoConvDataBaixa();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // If the failure came from the parameters form, the viewer already holds the new
                // dashboard, because the Dashboard assignment runs before
                // ShowDashboardParametersForm.
                MensagemERRO(ex);
            }
        }
        /// <summary>
        /// Same selection as the detailed view, but using the summary dashboard classes.
        /// </summary>
        private void btnSintetico_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Like the other two handlers, this one leaves the viewer unchanged when TipoComissao
            // matches none of the six values.
            try
            {
                // Precificacao maps to DashComissaoSintetica here. The other two tiles map it to
                // DashComissaoPorPrecificacao and DashComissaoPorPrecificacaoProduto.
                if (TipoComissao == Modelos.EnumTipoComissao.Precificacao)
                {
                    DashComissaoSintetica.conexao = conexao;
                    DashComissaoSintetica dash = new DashComissaoSintetica();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.GrupoComissao)
                {
                    DashComissaoPorGrupoSintetico.conexao = conexao;
                    DashComissaoPorGrupoSintetico dash = new DashComissaoPorGrupoSintetico();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.GrupoComissaoConvRecebido)
                {
                    DashComissaoPorGrupoConvDataBaixaSintetico.conexao = conexao;
                    DashComissaoPorGrupoConvDataBaixaSintetico dash = new DashComissaoPorGrupoConvDataBaixaSintetico();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.Lucratividade)
                {
                    DashComissaoPorLucratividadeSintetico.conexao = conexao;
                    DashComissaoPorLucratividadeSintetico dash = new DashComissaoPorLucratividadeSintetico();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.ComPrecificacaoDataRecUltSessentaDias)
                {
                    DashComPorPrecRecConvDataBaixaUltSessentaDiasSintetico.conexao = conexao;
                    DashComPorPrecRecConvDataBaixaUltSessentaDiasSintetico dash = new DashComPorPrecRecConvDataBaixaUltSessentaDiasSintetico();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
                if (TipoComissao == Modelos.EnumTipoComissao.ComPrecificacaoDataRecConv)
                {
                    DashComPorPrecRecConvDataBaixaSintetico.conexao = conexao;
                    DashComPorPrecRecConvDataBaixaSintetico dash = new DashComPorPrecRecConvDataBaixaSintetico();
                    dashboardViewer1.Dashboard = dash;
                    dashboardViewer1.ShowDashboardParametersForm();
                    dashboardViewer1.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // The error goes through the same MensagemERRO path as the other tiles, so all
                // three show failures the same way.
                MensagemERRO(ex);
            }
        }

        /// <summary>
        /// Clears the shared instance so the next Instancia access builds a new form, rather than
        /// handing back the one being closed.
        /// </summary>
        private void FrmComissaoOpcoes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the instance is cleared. The static TipoComissao, Titulo and conexao keep their
            // last values, so a form built later through Instancia starts with those settings.
            _instancia = null;
        }
        /// <summary>
        /// Shows only the exception message, prefixed with "ERRO: ", in a DevExpress message box.
        /// </summary>
        private void MensagemERRO(Exception exception)
        {
            // Only Message is shown, so the inner exception and the stack trace do not reach the
            // user. For example, "Login failed" would appear as "ERRO: Login failed".
            XtraMessageBox.Show("ERRO: " + exception.Message);
        }

        /// <summary>
        /// Runs each time the form becomes active, so a Titulo changed while the form is open
        /// appears the next time it gets focus. An empty Titulo shows the fallback caption.
        /// </summary>
        private void FrmComissaoOpcoes_Activated(object sender, EventArgs e)
        {
            // Example: Titulo = "Comissões" sets that caption. Titulo = "" sets "Título não
            // informado". A null Titulo is not equal to "", so null is assigned to Text.
            if (Titulo != "")
            {
                this.Text = Titulo;
            }
            else
                this.Text = "Título não informado";
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            if (dashboardViewer1.Dashboard!=null)
            {
                
            }
        }

        /// <summary>
        /// Disposes the designer container, which also owns dashboardViewer1 because the viewer was
        /// created with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, where managed objects
            // such as the container must not be touched. The null check covers a form whose
            // InitializeComponent never created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form releases its own handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. A 104-pixel Top-docked panel holds the tile control, whose
        /// tiles are 100 pixels high, and the viewer fills the rest. Here the three tile click
        /// handlers and the Activated and FormClosing handlers are wired. The viewer is added to
        /// Controls before the panel, which puts it at index 0, the front of the z-order, so it is
        /// docked last. The 1040x473 client size applies only when the window is restored, because
        /// WindowState opens the form maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.btnAnalitico = new DevExpress.XtraEditors.TileItem();
            this.btnAnaliticoProduto = new DevExpress.XtraEditors.TileItem();
            this.btnSintetico = new DevExpress.XtraEditors.TileItem();
            this.dashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tileControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1040, 104);
            this.panelControl1.TabIndex = 0;
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl1.ItemSize = 100;
            this.tileControl1.Location = new System.Drawing.Point(2, 2);
            this.tileControl1.MaxId = 5;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(1030, 100);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.btnAnalitico);
            this.tileGroup2.Items.Add(this.btnAnaliticoProduto);
            this.tileGroup2.Items.Add(this.btnSintetico);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // btnAnalitico
            // 
            this.btnAnalitico.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(0, 108, 140);
            this.btnAnalitico.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(0, 108, 140);
            this.btnAnalitico.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnalitico.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnAnalitico.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnAnalitico.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement1.Text = "ANALÍTICO";
            this.btnAnalitico.Elements.Add(tileItemElement1);
            this.btnAnalitico.Id = 0;
            this.btnAnalitico.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnAnalitico.Name = "btnAnalitico";
            this.btnAnalitico.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnAnalitico_ItemClick);
            // 
            // btnAnaliticoProduto
            // 
            this.btnAnaliticoProduto.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(0, 108, 140);
            this.btnAnaliticoProduto.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(0, 108, 140);
            this.btnAnaliticoProduto.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnaliticoProduto.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnAnaliticoProduto.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnAnaliticoProduto.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement2.Text = "ANALÍTICO COM PRODUTOS";
            this.btnAnaliticoProduto.Elements.Add(tileItemElement2);
            this.btnAnaliticoProduto.Id = 4;
            this.btnAnaliticoProduto.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnAnaliticoProduto.Name = "btnAnaliticoProduto";
            this.btnAnaliticoProduto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnAnaliticoProduto_ItemClick);
            // 
            // btnSintetico
            // 
            this.btnSintetico.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(0, 108, 140);
            this.btnSintetico.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(0, 108, 140);
            this.btnSintetico.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSintetico.AppearanceItem.Normal.Options.UseBackColor = true;
            this.btnSintetico.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.btnSintetico.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement3.Text = "SINTÉTICO";
            this.btnSintetico.Elements.Add(tileItemElement3);
            this.btnSintetico.Id = 2;
            this.btnSintetico.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.btnSintetico.Name = "btnSintetico";
            this.btnSintetico.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.btnSintetico_ItemClick);
            // 
            // dashboardViewer1
            // 
            this.dashboardViewer1.AllowPrintDashboardItems = true;
            this.dashboardViewer1.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dashboardViewer1.Appearance.Options.UseBackColor = true;
            this.dashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewer1.Location = new System.Drawing.Point(0, 104);
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.dashboardViewer1.Size = new System.Drawing.Size(1040, 369);
            this.dashboardViewer1.TabIndex = 1;
            // 
            // FrmComissaoOpcoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 473);
            this.Controls.Add(this.dashboardViewer1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmComissaoOpcoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FrmComissaoOpcoes_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmComissaoOpcoes_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
