/*
 * Main MDI window of the program. On load it picks the data connection in one of two ways: through
 * the multi-connection dialog when XmlMultiConexoes.xml is present, or from the ini file read by
 * Controle.LeArquivoIni. It can then add a menu built from Customizacao.exe, and it fills the
 * company combo. The current store number lives in three static fields: Controle.LojaAtual,
 * EvveTia.Geral.NumeroLoja and Balcao.Geral.Loja. Menu handlers keep these three equal. Most menu
 * items open a screen by the full type name held in AccessibleDescription, through
 * Controle.AbrirForm. Favourites are buttons on toolStrip1, saved as serialized Favoritos under
 * config key "X_Us_1".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvveTia;
using System.IO;
using System.Drawing;
using EvveTia.Classes.Geral;
using System.Reflection;
using System.Net;
using System.Media;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using EvveTiaras;
using Soldaren.Estoque;
using Soldaren.Geral;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;
using frmViewReport = SelroVia._FormsReport.frmViewReport;
using frmRptViewDesigner = SelroVia._FormsUtil.frmRptViewDesigner;

namespace Soldaren
{
    /// <summary>
    /// Principal
    /// </summary>
    public partial class FrmPrincipal : Form
    {
        private int childFormNumber = 0;
        /// <summary>
        /// Loaded once in FrmPrincipal_Load and bound to cmbEmpresa. Its CodEmpresa is the value
        /// that becomes the store number.
        /// </summary>
        private List<EmpresaNf> Empresas = new List<EmpresaNf>();
        private int UltMensa = 0;
        private List<MensDepart> Mensagens = new List<MensDepart>();
        /// <summary>
        /// Set only when the multi-connection dialog returns a choice, and null on the ini path.
        /// When set, it preselects the company and redirects the Balcao web service URLs in
        /// devolucaoToolStripMenuItem_Click_1.
        /// </summary>
        private ConnectionStringDb ConexAtu = null;
        private ToolTip toolTip;

        #region Constructor

        public FrmPrincipal()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos


        /// <summary>
        /// The connection must be settled first, because EmpresaNf.Buscar and later calls depend on
        /// DAL.StringConnection and the service URLs.
        /// </summary>
        private void FrmPrincipal_Load(object sender, EventArgs e)
        {
            if (File.Exists(Environment.CurrentDirectory + "\\XmlMultiConexoes.xml"))
            {
                FrmMultConex NovaConex = new FrmMultConex();
                NovaConex.ShowDialog();
                if (NovaConex.Retorno != null)
                {
                    // Stops the framework from sending the "Expect: 100-continue" header on web
                    // service POSTs.
                    System.Net.ServicePointManager.Expect100Continue = false;
                    Controle.Ws.Url = "http://" + NovaConex.Retorno.TypeDb + "/wspbm/ws/Wspbms.asmx";
                    Controle.WsSn.Url = "http://" + NovaConex.Retorno.TypeDb + "/SNGPC/ws/WsSNGPC.asmx";
                    DAL.Replic.Url = Controle.WsSn.Url.Replace("WsSNGPC.asmx", "WsGeral.asmx");
                    DAL.StringConnection = NovaConex.Retorno.ConnectionString;
                    this.ConexAtu = NovaConex.Retorno;
                }
                else
                {
                    // The dialog closed without a choice, so the program falls back to the ini
                    // settings as if no XML file existed.
                    Controle.LeArquivoIni();
                }
            }
            else
            {
                Controle.LeArquivoIni();
            }

            if (File.Exists(Environment.CurrentDirectory + "\\Customizacao.exe"))
            {
                CriarMenuCustom();
            }

            // Neither path supplied a connection string, so it is asked from the web service and
            // the OLE DB provider prefix is removed. "Provider=SQLOLEDB.1;Data Source=x" becomes
            // "Data Source=x", and since it has no "Initial Cata" a default catalog is appended.
            if (string.IsNullOrWhiteSpace(DAL.StringConnection))
            {
                string CS = Controle.Ws.ConnectionString().Replace("Provider=SQLOLEDB.1;", "");
                DAL.StringConnection = CS + (!CS.Contains("Initial Cata") ? ";Initial Catalog=DETNEW" : "");
            }

            this.WindowState = FormWindowState.Maximized;
            this.Empresas = EmpresaNf.Buscar();
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them at
            // once. Binding and preselecting can raise SelectedIndexChanged, which writes the
            // store fields.
            this.cmbEmpresa.DisplayMember = "RazaoSocial";
            this.cmbEmpresa.ValueMember = "CodEmpresa";
            this.cmbEmpresa.DataSource = Empresas;

            Balcao.Geral.AcessoADM = true;

            if (this.ConexAtu != null)
                this.cmbEmpresa.SelectedValue = this.ConexAtu.CodEmpresa;
            // Whatever the binding wrote is reset here, so the session starts with store 0 until a
            // screen or the user asks for the selected company.
            Controle.LojaAtual = 0;
            EvveTia.Geral.NumeroLoja = 0;
            Balcao.Geral.Loja = 0;

            EvveTia.Geral.VerificaAlteracao();

            // The MDI client area is a child control of type MdiClient. The cast fails for every
            // other control and the exception is swallowed, so only that area takes the form's
            // back colour.
            foreach (Control cp in this.Controls)
            {
                try
                {
                    MdiClient mdi = (MdiClient)cp;
                    mdi.BackColor = this.BackColor;
                }
                catch (InvalidCastException) { }
            }
            // Publishes the shared Excel/print/email context menu through Controle.
            Controle.MenuDinamico = contextGeral;
            lblVersao.Text = string.Format("Versao {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());

            EvveTia.Geral.UsaReplicSiteConv = false;
        }

        /// <summary>
        /// Builds a "Customizacao" menu from the external assembly. The menu is grouped by
        /// namespace, with one item per form type. Any failure in loading or reflection is
        /// swallowed, and then no menu is added.
        /// </summary>
        private void CriarMenuCustom()
        {
            try
            {
                StringBuilder strNamespaces = new StringBuilder();
                List<string> lstRetorno = new List<string>();
                Assembly assem = Assembly.LoadFile(Environment.CurrentDirectory + "\\Customizacao.exe");
                Type tp = assem.GetType("Customizacao.Geral");
                // The AbrirForm method of Customizacao.Geral is kept in Controle so the external
                // forms can be opened through it later.
                Controle.MtdCustomizacao = tp.GetMethod("AbrirForm");
                foreach (Type type in assem.GetTypes())
                {
                    // Only the direct base type is checked. A type deriving from
                    // System.Windows.Forms.Form is listed as "Namespace;TypeName".
                    if (type.BaseType != null && type.BaseType.FullName.ToUpper().Contains("FORM"))
                        lstRetorno.Add(type.Namespace + ";" + type.Name);
                }

                IEnumerable<string> xxx = from t in assem.GetTypes() select t.Namespace;
                IEnumerable<string> xx = xxx.Distinct();

                xx.ToList().ForEach(b => strNamespaces.Append(b.ToUpper() + ";"));

                ToolStripMenuItem ToolPrinc = new ToolStripMenuItem("Customizacao");
                // The joined string ends with ';', so the split yields a trailing empty entry,
                // which is skipped below along with the resource namespaces.
                string[] strNms = strNamespaces.ToString().Split(';');
                for (int i = 0; i < strNms.Length; i++)
                {
                    if (strNms[i].Contains("PROPERTIES"))
                        continue;
                    if (string.IsNullOrEmpty(strNms[i]))
                        continue;

                    // The match uses the upper-cased namespace plus ';'. "CUSTOMIZACAO.VENDAS;"
                    // picks "Customizacao.Vendas;FrmX" but not "Customizacao.VendasB;FrmY".
                    List<string> ForMp = lstRetorno.FindAll(c => c.ToUpper().Contains(strNms[i] + ";"));
                    if (ForMp.Count > 0)
                    {
                        // The submenu drops the root prefix, so "CUSTOMIZACAO.VENDAS" is shown as
                        // "VENDAS".
                        ToolStripMenuItem Add = new ToolStripMenuItem(strNms[i].Replace("CUSTOMIZACAO.", ""));
                        for (int a = 0; a < ForMp.Count; a++)
                        {
                            ToolStripMenuItem add1 = new ToolStripMenuItem(ForMp[a].Substring(ForMp[a].IndexOf(';') + 1));
                            // "Customizacao.Vendas;FrmX" becomes "Customizacao.Vendas.FrmX". These
                            // items have no AccessibleName, so they open with store 0.
                            add1.AccessibleDescription = ForMp[a].Replace(";", ".").Trim();
                            add1.Click += new EventHandler(ItemMenuClic_Click);
                            Add.DropDownItems.Add(add1);
                        }
                        ToolPrinc.DropDownItems.Add(Add);
                    }
                }
                menuStrip1.Items.Add(ToolPrinc);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Rebuilds the favourite buttons from the saved list. When nothing is stored, the
        /// deserialized result is null and an empty list is used.
        /// </summary>
        private void CarregarFavoritos()
        {
            Favoritos Aux = Favoritos.Deserialize(Gerenciador.BuscaConfigXML("X_Us_1"));
            if (Aux == null)
                Aux = new Favoritos();
            for (int i = 0; i < Aux.Item.Count; i++)
            {
                ToolStripButton btn = new ToolStripButton();
                btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btn.ImageScaling = ToolStripItemImageScaling.None;
                btn.Image = Controle.Base64ToImage(Aux.Item[i].Icone);
                // The label is the last dotted segment: "Soldaren.Produtos.frmProduto" gives
                // "frmProduto".
                string DescrF = Aux.Item[i].Name.Split('.')[Aux.Item[i].Name.Split('.').Length - 1];
                btn.Text = DescrF;
                btn.ToolTipText = DescrF;
                btn.Click += new EventHandler(TolItemMenuClic_Click);
                btn.MouseMove += new MouseEventHandler(toolStripButton1_MouseMove);
                btn.AccessibleDescription = Aux.Item[i].Name;
                toolStrip1.Items.Add(btn);
            }
        }

        /// <summary>
        /// "0" + AccessibleName turns an absent name into 0 and "1" into "01", which converts to 1.
        /// Only 1 makes the screen use the selected company. A null result from AbrirForm opens
        /// nothing.
        /// </summary>
        private void ItemMenuClic_Click(object sender, EventArgs e)
        {
            this.VerificaNecessidadeLoja(Convert.ToInt32("0" + ((ToolStripMenuItem)sender).AccessibleName));
            string Nome = ((ToolStripMenuItem)sender).AccessibleDescription;
            Form NovaForm = Controle.AbrirForm(Nome);
            if (NovaForm != null)
            {
                NovaForm.MdiParent = this;
                NovaForm.Show();
            }
        }

        /// <summary>
        /// Unlike menu items, favourites do not call VerificaNecessidadeLoja. The store fields keep
        /// whatever the last action left.
        /// </summary>
        private void TolItemMenuClic_Click(object sender, EventArgs e)
        {
            string Nome = ((ToolStripButton)sender).AccessibleDescription;
            Form NovaForm = Controle.AbrirForm(Nome);
            if (NovaForm != null)
            {
                NovaForm.MdiParent = this;
                NovaForm.Show();
            }
        }

        private void cmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three store fields must change together, because other modules read different
            // ones.
            Controle.LojaAtual = Convert.ToInt32(cmbEmpresa.SelectedValue);
            EvveTia.Geral.NumeroLoja = Controle.LojaAtual;
            Balcao.Geral.Loja = Controle.LojaAtual;
        }

        private void toolStrip1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts a drag only when it carries a Form.
            if (e.Data.GetDataPresent(typeof(Form)))
                e.Effect = DragDropEffects.Copy;
        }

        private void toolStrip1_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Adds the active MDI child as a favourite. Nothing happens when no form is active.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (Controle.FrmAtiva != null)
            {
                ToolStripButton btn = new ToolStripButton();
                btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btn.ImageScaling = ToolStripItemImageScaling.None;
                btn.Image = Controle.FrmAtiva.Icon.ToBitmap();
                btn.Text = Controle.FrmAtiva.Name;
                btn.ToolTipText = Controle.FrmAtiva.Name;
                btn.Click += new EventHandler(TolItemMenuClic_Click);
                btn.MouseMove += new MouseEventHandler(toolStripButton1_MouseMove);
                // Form.ToString() gives the type name followed by ", Text: ...". Cutting at the
                // first comma turns "Soldaren.Produtos.frmProduto, Text: Produto" into
                // "Soldaren.Produtos.frmProduto".
                btn.AccessibleDescription = Controle.FrmAtiva.ToString().Substring(0, Controle.FrmAtiva.ToString().IndexOf(","));
                toolStrip1.Items.Add(btn);

                // The saved list is read, extended and written back. A form already saved is
                // appended again.
                Favoritos Ff = Favoritos.Deserialize(Gerenciador.BuscaConfigXML("X_Us_1"));
                if (Ff == null)
                    Ff = new Favoritos();
                FavoritosItem fi = new FavoritosItem();
                fi.Name = btn.AccessibleDescription;
                fi.Icone = Controle.ImageToBase64(btn.Image, System.Drawing.Imaging.ImageFormat.Png);
                Ff.Item.Add(fi);
                Gerenciador.GravarConfigXML("X_Us_1", Ff.Serialize());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Soldaren.Produtos.frmProduto frm = new Soldaren.Produtos.frmProduto();
            frm.Show();
        }

        /// <summary>
        /// Rewrites the saved list from the buttons still on the strip, leaving out those whose
        /// Text equals Nome.
        /// </summary>
        private void ExcluirFavorito(string Nome)
        {
            Favoritos Ff = new Favoritos();
            FavoritosItem fI;
            int Index = -1;
            // Index 0 is the "Favoritos" label and index 1 is toolStripButton1, so favourites
            // start at 2.
            for (int i = 2; i < toolStrip1.Items.Count; i++)
            {
                if (toolStrip1.Items[i].Text != Nome)
                {
                    fI = new FavoritosItem();
                    fI.Name = toolStrip1.Items[i].AccessibleDescription;
                    fI.Icone = Controle.ImageToBase64(toolStrip1.Items[i].Image, System.Drawing.Imaging.ImageFormat.Png);
                    Ff.Item.Add(fI);
                }
                else
                    Index = i;
            }
            if (Index >= 0)
                toolStrip1.Items.RemoveAt(Index);
            Gerenciador.GravarConfigXML("X_Us_1", Ff.Serialize());
        }

        private void toolStripButton1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // DoDragDrop runs until the drop ends, so DragObject is assigned only after the
                // drag completes.
                toolStrip1.DoDragDrop(sender, DragDropEffects.All);
                Controle.DragObject = sender;
            }
        }

        private void btnExcluirG_DragDrop(object sender, DragEventArgs e)
        {
            // A favourite dropped on the bin is removed by its button Text.
            ExcluirFavorito(((ToolStripButton)e.Data.GetData(typeof(ToolStripButton))).Text);
        }

        private void btnExcluirG_DragEnter(object sender, DragEventArgs e)
        {
            // Only toolbar buttons get an effect. Other data is refused, so DragDrop is not raised
            // for it.
            if (e.Data.GetDataPresent(typeof(ToolStripButton)))
                e.Effect = DragDropEffects.Move;
        }

        private void TimerPopUp_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every menu-opened screen starts from store 0. Only TipoTela 1 copies the combo value; a
        /// value such as 2 leaves 0.
        /// </summary>
        private void VerificaNecessidadeLoja(int TipoTela)
        {
            Controle.LojaAtual = 0;
            EvveTia.Geral.NumeroLoja = 0;
            Balcao.Geral.Loja = 0;
            if (TipoTela == 1)
            {
                Controle.LojaAtual = Convert.ToInt32(this.cmbEmpresa.SelectedValue);
                EvveTia.Geral.NumeroLoja = Controle.LojaAtual;
                Balcao.Geral.Loja = Controle.LojaAtual;
            }
        }

        private void btnMens_Click(object sender, EventArgs e)
        {
        }

        private void tolStMenu_Click(object sender, EventArgs e)
        {
            // The favourites bar starts hidden and is toggled here.
            toolStrip1.Visible = !toolStrip1.Visible;
        }

        private void movimentacaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same flow as ItemMenuClic_Click, but the form opens as a separate window instead of an
        /// MDI child.
        /// </summary>
        private void devolucaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VerificaNecessidadeLoja(Convert.ToInt32("0" + ((ToolStripMenuItem)sender).AccessibleName));
            string Nome = ((ToolStripMenuItem)sender).AccessibleDescription;
            Form NovaForm = Controle.AbrirForm(Nome);
            if (NovaForm != null)
            {
                NovaForm.Show();
            }
        }

        private void relatoriosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmViewReport report = new frmViewReport();
            // The report's controls are passed to Controle.AnalisaControl before the form joins
            // the MDI area.
            Controle.AnalisaControl(report.Controls);
            report.MdiParent = this;
            report.Show();
        }

        private void criarRelatorioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptViewDesigner report = new frmRptViewDesigner();
            report.Show();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void notaManualEntradaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Balcao.Notas.frmNFEntrada frm = new Balcao.Notas.frmNFEntrada();
            // Modal, so the main window is blocked until the note form closes.
            frm.ShowDialog();
        }

        private void btnProdAltPrecos_Click(object sender, EventArgs e)
        {
            Soldaren.Produtos.frmProdAltPrecos frmPrecos = new Soldaren.Produtos.frmProdAltPrecos();
            frmPrecos.MdiParent = this;
            frmPrecos.Show();
        }

        private void btnCadFabricante_Click(object sender, EventArgs e)
        {
            Soldaren.Produtos.frmProdFabricante frmFab = new Soldaren.Produtos.frmProdFabricante();
            frmFab.MdiParent = this;
            frmFab.Show();
        }

        private void tolAtuEmpresa_Click(object sender, EventArgs e)
        {
            // Writes the combo's company into all three store fields again, after a menu screen
            // has reset them to 0.
            Controle.LojaAtual = Convert.ToInt32(cmbEmpresa.SelectedValue);
            EvveTia.Geral.NumeroLoja = Controle.LojaAtual;
            Balcao.Geral.Loja = Controle.LojaAtual;
        }

        private void fechaCaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VerificaNecessidadeLoja(Convert.ToInt32("0" + ((ToolStripMenuItem)sender).AccessibleName));
            string Nome = ((ToolStripMenuItem)sender).AccessibleDescription;
            Form NovaForm = Controle.AbrirForm(Nome);
            if (NovaForm != null)
            {
                ((Balcao.Restrito.FrmFechamentoOperadorNovo)NovaForm).Adm = true;
                NovaForm.Show();
            }
        }

        private void devolucaoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.VerificaNecessidadeLoja(Convert.ToInt32("0" + ((ToolStripMenuItem)sender).AccessibleName));
            string Nome = ((ToolStripMenuItem)sender).AccessibleDescription;
            // After a multi-connection choice, Balcao's own service clients are pointed at the
            // same host before its window opens. On the ini path they are left unchanged.
            if (ConexAtu != null)
            {
                Balcao.Geral.Ws.Url = "http://" + ConexAtu.TypeDb + "/wspbm/ws/Wspbms.asmx";
                Balcao.Geral.WsSn.Url = "http://" + ConexAtu.TypeDb + "/SNGPC/ws/WsSNGPC.asmx";
            }
            Form NovaForm = Controle.AbrirForm(Nome);
            if (NovaForm != null)
            {
                NovaForm.Show();
            }
        }

        private void geradorRelatorioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created directly rather than through Controle.AbrirForm, and hosted as an MDI child.
            SelroVia._FormsReport.FrmReportFacil frmReport = new SelroVia._FormsReport.FrmReportFacil();
            frmReport.MdiParent = this;
            frmReport.Show();
        }

        private void btnSpedFiscal_Click(object sender, EventArgs e)
        {
            // Opened as an MDI child, as is the contributions variant below.
            frmGeracaoSpedFiscal frmSped = new frmGeracaoSpedFiscal();
            frmSped.MdiParent = this;
            frmSped.Show();
        }

        private void btnSpedContrib_Click(object sender, EventArgs e)
        {
            frmGeracaoSpedContrib frmSped = new frmGeracaoSpedContrib();
            frmSped.MdiParent = this;
            frmSped.Show();
        }

        #endregion
    }
}
