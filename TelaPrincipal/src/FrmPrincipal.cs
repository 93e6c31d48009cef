/*
 * Builds a tile menu whose tiles open the sales and stock screens, a commission screen for six
 * commission kinds, and a purchases dashboard. Each Abrir method first writes
 * Conexao.StringConexao into a static field of the target. For commissions it also writes the kind
 * and the title. Only then does it read or create the screen and hand it to Mostrar, which
 * attaches it to this form's MDI parent when there is one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DashboardWin;
using DevExpress.XtraEditors;
using TelaPrincipal.DashBoard.DashBoardCompras;
using TelaPrincipal.Modelos;
using TelaPrincipal.Persistencia;

namespace TelaPrincipal
{
    /// <summary>
    /// The dashboards' start screen, opened by the administrative program as an MDI child. Its tiles
    /// open the sales and stock analysis screens, the commission dashboards for each kind of
    /// commission and the purchases dashboard, each as a child of the same MDI parent, after handing
    /// them the connection string that the administrative program set on Persistencia.Conexao.
    /// </summary>
    public class FrmPrincipal : XtraForm
    {
        private readonly TileControl tileControl1 = new TileControl();
        private readonly TileGroup tileGroup1 = new TileGroup();

        public FrmPrincipal()
        {
            Text = "DASHBOARD";
            ClientSize = new Size(1040, 420);
            tileControl1.Dock = DockStyle.Fill;
            tileControl1.ItemSize = 100;
            tileControl1.Groups.Add(tileGroup1);
            // Each handler only forwards to a public Abrir method, so a screen can also be opened
            // from code without its tile.
            AdicionarTile("ANÁLISE DE VENDAS", (s, e) => AbrirVendas());
            AdicionarTile("ANÁLISE DE ESTOQUE", (s, e) => AbrirRelatorios());
            // The commission tiles differ only in the EnumTipoComissao value and the window title
            // they pass; the tile text can be shorter than that title.
            AdicionarTile("COMISSÃO POR PRECIFICAÇÃO", (s, e) => AbrirComissao(EnumTipoComissao.Precificacao, "COMISSÃO POR PRECIFICAÇÃO"));
            AdicionarTile("COMISSÃO POR GRUPO", (s, e) => AbrirComissao(EnumTipoComissao.GrupoComissao, "COMISSÃO POR GRUPO"));
            AdicionarTile("COMISSÃO POR LUCRATIVIDADE", (s, e) => AbrirComissao(EnumTipoComissao.Lucratividade, "COMISSÃO POR LUCRATIVIDADE"));
            AdicionarTile("COMISSÃO PRECIFICAÇÃO RECEBIDO ÚLT. 60 DIAS", (s, e) => AbrirComissao(EnumTipoComissao.ComPrecificacaoDataRecUltSessentaDias, "COMISSÃO POR PRECIFICAÇÃO - CONVÊNIO RECEBIDO NOS ÚLTIMOS 60 DIAS"));
            AdicionarTile("COMISSÃO PRECIFICAÇÃO CONVÊNIO RECEBIDO", (s, e) => AbrirComissao(EnumTipoComissao.ComPrecificacaoDataRecConv, "COMISSÃO POR PRECIFICAÇÃO - CONVÊNIO RECEBIDO"));
            AdicionarTile("COMISSÃO GRUPO CONVÊNIO RECEBIDO", (s, e) => AbrirComissao(EnumTipoComissao.GrupoComissaoConvRecebido, "COMISSÃO POR GRUPO - CONVÊNIO RECEBIDO"));
            AdicionarTile("TOP 20 PRODUTOS COMPRADOS", (s, e) => AbrirComprasTop20());
            Controls.Add(tileControl1);
        }

        /// <summary>
        /// The text serves as the tile's name and as its only element, and tiles join the single
        /// group in the order the constructor adds them.
        /// </summary>
        private void AdicionarTile(string texto, TileItemClickEventHandler clique)
        {
            TileItem tile = new TileItem { Name = texto, ItemSize = TileItemSize.Wide };
            tile.Elements.Add(new TileItemElement { Text = texto });
            tile.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 108, 140);
            tile.ItemClick += clique;
            tileGroup1.Items.Add(tile);
        }

        public void AbrirVendas()
        {
            FrmVendas.conexao = Conexao.StringConexao;
            Mostrar(FrmVendas.Instancia);
        }

        public void AbrirRelatorios()
        {
            FrmRelatorios.conexao = Conexao.StringConexao;
            Mostrar(FrmRelatorios.Instancia);
        }

        public void AbrirComissao(EnumTipoComissao tipo, string titulo)
        {
            FrmComissaoOpcoes.conexao = Conexao.StringConexao;
            // The kind and the title are set on every click, before Instancia is read and shown.
            FrmComissaoOpcoes.TipoComissao = tipo;
            FrmComissaoOpcoes.Titulo = titulo;
            Mostrar(FrmComissaoOpcoes.Instancia);
        }

        /// <summary>The purchases dashboard has no tile screen of its own: it opens in a window with its viewer.</summary>
        public void AbrirComprasTop20()
        {
            DashComprasTOP20Produtos.conexao = Conexao.StringConexao;
            // Unlike the other tiles, each click here builds a new window that holds its own
            // viewer.
            DashboardViewer viewer = new DashboardViewer { Dock = DockStyle.Fill };
            XtraForm tela = new XtraForm { Text = "TOP 20 PRODUTOS COMPRADOS", ClientSize = new Size(1000, 600) };
            tela.Controls.Add(viewer);
            // The window is shown before the dashboard is assigned, and the parameters form is
            // asked for only after the viewer holds the dashboard.
            Mostrar(tela);
            viewer.Dashboard = new DashComprasTOP20Produtos();
            viewer.ShowDashboardParametersForm();
        }

        private void Mostrar(Form tela)
        {
            // With no MDI parent, the screen opens as an ordinary top-level window.
            if (MdiParent != null)
                tela.MdiParent = MdiParent;
            // Show, BringToFront and Activate together also raise a screen that is already open
            // behind other windows.
            tela.Show();
            tela.BringToFront();
            tela.Activate();
        }
    }
}
