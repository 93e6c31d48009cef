/*
 * A DevExpress user control for registering products under SNGPC control. The user types or
 * searches a product code, and pressing Enter in the code field loads a ProdutoSngpc into the
 * editors: the GetById result if its Codigo is not null, otherwise the GetByIdTBProduto result.
 * Save and Delete read the editors back into a new ProdutoSngpc with Carregar and pass it to the
 * static Gravar or Excluir. Combo positions map to 1-based codes in both directions. A static
 * _idProduto lets outside code queue a product to open, which CarregarProdutoPorFora consumes.
 */
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SelroVia._ClassesUtil;
using System;
using System.Windows.Forms;

namespace Balcao.SNGPC
{
    public class UcCadastroProdutoSngpc : XtraUserControl
    {
        public static UcCadastroProdutoSngpc _instancia;
        /// <summary>
        /// Creates the control on first access and returns that same control until
        /// btnSair_ItemClick sets _instancia to null, after which the next access builds a new one.
        /// </summary>
        public static UcCadastroProdutoSngpc Instancia
        {
            get
            {
                if (_instancia != null) return _instancia;

                _instancia = new UcCadastroProdutoSngpc();
                return _instancia;
            }
        }

        /// <summary>
        /// Read and then reset to 0 by every CarregarProdutoPorFora call, so a queued code opens at
        /// most once. A value of 0 or less means nothing is queued.
        /// </summary>
        public static int _idProduto;

        public UcCadastroProdutoSngpc()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the combos and the lookup only exist once the
            // designer code has created them.
            CarregarCombos();
        }

        public void CarregarProdutoPorFora()
        {
            if (_idProduto > 0)
            {
                txtIdProduto.EditValue = _idProduto;
                // Simulates an Enter key so the load goes through the same lookup path as typing
                // the code.
                txtIdProduto_KeyPress(txtIdProduto, new KeyPressEventArgs((char)Keys.Enter));
            }

            _idProduto = 0;
        }

        private void CarregarCombos()
        {
            // Index 0 becomes code 1 when Carregar adds one, so a new form starts on the first
            // item of each combo.
            cbbLista.SelectedIndex = 0;

            cbbTipoControle.SelectedIndex = 0;

            cbbUnidade.SelectedIndex = 0;

            loeTipoReceita.Properties.DisplayMember = "Descricao";
            loeTipoReceita.Properties.ValueMember = "CodEnum";
            loeTipoReceita.Properties.DataSource = EnumeCombos.Carregar(1);
            // Preselects the row whose CodEnum equals 1, if the list has one.
            loeTipoReceita.EditValue = 1;
        }

        private void BtnNovaReceita_ItemClick(object sender, ItemClickEventArgs e)
        {
            Limpar();
            txtIdProduto.Focus();
        }

        private void btnPesquisar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var pesquisar = new frmPesquisaProduto()
            {
                Origem = 1,
                SoControlado = true
            };

            pesquisar.ShowDialog();

            // Retorno may be null when the dialog closes with no choice, and then the comparison
            // is false and nothing loads.
            if (pesquisar.Retorno?.CodProduto > 0)
            {
                txtIdProduto.EditValue = pesquisar.Retorno.CodProduto.ToString();
                txtIdProduto_KeyPress(txtIdProduto, new KeyPressEventArgs((char)Keys.Enter));
            }
        }

        private void btnSair_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the static field first makes the next Instancia access build a fresh
            // control instead of returning this disposed one.
            _instancia = null;
            Dispose();
        }

        private void CarregarProduto(ProdutoSngpc p)
        {
            txtIdProduto.EditValue = p.Codigo;
            txtDescricaoProduto.EditValue = p.Descricao;
            txtRms.EditValue = p.Ms;
            cbbLista.Text = p.Lista;
            // Stored codes are 1-based: for example, ClasseTer 2 selects index 1, CONTROLE
            // ESPECIAL, and Un 1 selects CAIXA. Carregar applies the reverse mapping.
            cbbTipoControle.SelectedIndex = p.ClasseTer - 1;
            cbbUnidade.SelectedIndex = p.Un - 1;
            loeTipoReceita.EditValue = p.TipoRec.ToString();
            txtCodigoDcb.EditValue = p.CodDCB;
        }

        /// <summary>
        /// If a conversion throws, the partly filled object is returned, keeping the fields set
        /// before the failure and default values for the rest.
        /// </summary>
        private ProdutoSngpc Carregar()
        {
            var p = new ProdutoSngpc();
            try
            {
                p.Codigo = Convert.ToString(txtIdProduto.EditValue);
                p.Descricao = txtDescricaoProduto.Text ?? "";
                // With no selection, SelectedIndex is -1, which gives 0, and ValidarProduto
                // rejects that.
                p.ClasseTer = Convert.ToByte(cbbTipoControle.SelectedIndex + 1);
                p.Ms = txtRms.EditValue?.ToString() ?? "";
                p.Un = Convert.ToByte(cbbUnidade.SelectedIndex + 1);
                p.Lista = cbbLista.Text ?? "";
                // Takes CodEnum from the selected lookup row. A null value converts to 0, which
                // validation rejects.
                p.TipoRec = Convert.ToInt32(loeTipoReceita.GetColumnValue("CodEnum"));
                p.CodDCB = txtCodigoDcb.EditValue?.ToString() ?? "";

                return p;

            }
            catch
            {
                return p;
            }
        }

        public void txtIdProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter with a code that parses as a long starts a lookup: for example, "123"
            // goes ahead, while empty or non-numeric text is ignored without a message.
            if (e.KeyChar != (char)Keys.Enter) return;

            if (!long.TryParse(txtIdProduto.EditValue?.ToString() ?? "", out _)) return;

            var x = ProdutoSngpc.GetById(txtIdProduto.EditValue?.ToString());
            // A null Codigo is the sign that the first lookup found no record, so the code falls
            // back to the second lookup.
            if (x.Codigo != null)
            {
                CarregarProduto(x);
                return;
            }

            var p = ProdutoSngpc.GetByIdTBProduto(txtIdProduto.EditValue?.ToString());

            CarregarProduto(p);

        }

        private bool ValidarProduto()
        {
            var p = Carregar();
            try
            {
                // Counts the rows in DETNEW..PRODUTO with this code, doubling single quotes inside
                // the literal. The checks below run in order, and the first failure shows its
                // message and returns false.
                var vdr = Extension.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COUNT(*) FROM DETNEW..PRODUTO WHERE CODPRODUTO = '" + (p.Codigo ?? "").Replace("'", "''") + "'")));

                if (vdr <= 0)
                {
                    Mbox.Show("CÓDIGO DE PRODUTO INVÁLIDO");
                    return false;

                }

                if (string.IsNullOrWhiteSpace(p.Codigo))
                {
                    Mbox.Show("CÓDIGO DE PRODUTO INVÁLIDO");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(p.Descricao))
                {
                    Mbox.Show("DESCRIÇÃO DE PRODUTO INVÁLIDO");
                    return false;
                }
                if (p.TipoRec <= 0)
                {
                    Mbox.Show("TIPO DE RECEITA INVÁLIDA");
                    return false;
                }
                if (p.ClasseTer <= 0)
                {
                    Mbox.Show("CLASSE TERAPÊUTICA INVÁLIDA");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(p.Lista))
                {
                    Mbox.Show("LISTA SELECIONADA INVÁLIDA");
                    return false;
                }
                // The registration must be exactly 13 characters, for example "1234567890123".
                // Whitespace-only or shorter values are refused.
                if (string.IsNullOrWhiteSpace(p.Ms) || p.Ms.Length != 13)
                {
                    Mbox.Show("NUMERO DO REGISTRO NO MINISTÉRIO DA SAÚDE INVÁLIDO. DEVE CONTER 13 DIGITOS.");
                    return false;
                }
                if (p.Un <= 0)
                {
                    Mbox.Show("TIPO DE UNIDADE INVÁLIDO.");
                    return false;
                }
                return true;
            }
            catch
            {
                // Any exception from the query or the checks becomes this one generic message.
                Mbox.Show("Inconsistência no cadastro do produto corrija para prosseguir.".ToUpper());
                return false;
            }
        }

        private void btnSalvarProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!ValidarProduto()) return;

                // Reads the editors again rather than reusing the validated object, and clears the
                // form only after Gravar returns without throwing.
                ProdutoSngpc.Gravar(Carregar());

                Mbox.Show("GRAVADO COM SUCESSO", MboxImg.Info);
                Limpar();

            }
            catch (Exception ex)
            {
                Mbox.Show(ex.Message, MboxImg.Error);
            }
        }

        private void btnExcluirProduto_ItemClick(object sender, ItemClickEventArgs e)
        {
            var p = Carregar();
            if (string.IsNullOrWhiteSpace(p.Codigo)) return;
            if (Mbox.Show("DESEJÁ RETIRAR O ITEM " + p.Descricao + " DO CONTROLE SNGPC?", MboxBtn.YesNo, MboxImg.Question) != DialogResult.Yes) return;

            // A positive result is reported as stock that blocks removal, with the number shown in
            // the message, and the form keeps its data. Zero clears the form.
            var vdr = ProdutoSngpc.Excluir(p);
            if (vdr > 0)
            {
                Mbox.Show(string.Format("ESTE PRODUTO CONTEM ESTOQUE NÃO PODE SER EXCLUIDO DO SNGPC {0}", vdr));
                return;
            }
            Limpar();
        }

        private void Limpar()
        {
            // Resets only the text editors; the combos and the receipt-type lookup keep their last
            // selections.
            txtCodigoDcb.EditValue = string.Empty;
            txtIdProduto.EditValue = string.Empty;
            txtDescricaoProduto.EditValue = string.Empty;
            txtRms.EditValue = string.Empty;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the bar manager created with it, before
            // the base control disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It binds the F2, F3, F4, F8 and F12 shortcuts to their handlers and
        /// wires the KeyPress of the code field. The item order in cbbTipoControle and cbbUnidade
        /// fixes the 1-based codes that are stored.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.BtnNovaReceita = new BarLargeButtonItem();
            this.btnSalvarProduto = new BarLargeButtonItem();
            this.btnExcluirProduto = new BarLargeButtonItem();
            this.btnPesquisar = new BarLargeButtonItem();
            this.btnSair = new BarLargeButtonItem();
            this.btnInformacao = new BarLargeButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.groupControl1 = new GroupControl();
            this.labelControl8 = new LabelControl();
            this.txtCodigoDcb = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.cbbLista = new ComboBoxEdit();
            this.labelControl5 = new LabelControl();
            this.cbbUnidade = new ComboBoxEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.txtRms = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.txtDescricaoProduto = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.txtIdProduto = new TextEdit();
            this.cbbTipoControle = new ComboBoxEdit();
            this.loeTipoReceita = new LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoDcb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoControle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoReceita.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.BtnNovaReceita,
            this.btnSalvarProduto,
            this.btnExcluirProduto,
            this.btnPesquisar,
            this.btnSair,
            this.btnInformacao});
            this.barManager1.MaxItemId = 8;
            this.barManager1.OptionsLayout.AllowAddNewItems = false;
            this.barManager1.OptionsLayout.AllowRemoveOldItems = true;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.BtnNovaReceita, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnSalvarProduto, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnExcluirProduto, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnPesquisar, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnSair, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.btnInformacao, BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // BtnNovaReceita
            // 
            this.BtnNovaReceita.Caption = "NOVA (F2)";
            this.BtnNovaReceita.Id = 0;
            this.BtnNovaReceita.ImageOptions.LargeImage = global::Balcao.Properties.Resources.add_32x32;
            this.BtnNovaReceita.ItemShortcut = new BarShortcut(Keys.F2);
            this.BtnNovaReceita.Name = "BtnNovaReceita";
            this.BtnNovaReceita.ItemClick += new ItemClickEventHandler(this.BtnNovaReceita_ItemClick);
            // 
            // btnSalvarProduto
            // 
            this.btnSalvarProduto.Caption = "SALVAR (F3)";
            this.btnSalvarProduto.Id = 1;
            this.btnSalvarProduto.ImageOptions.Image = global::Balcao.Properties.Resources.save_16x16;
            this.btnSalvarProduto.ImageOptions.LargeImage = global::Balcao.Properties.Resources.save_32x32;
            this.btnSalvarProduto.ItemShortcut = new BarShortcut(Keys.F3);
            this.btnSalvarProduto.Name = "btnSalvarProduto";
            this.btnSalvarProduto.ItemClick += new ItemClickEventHandler(this.btnSalvarProduto_ItemClick);
            // 
            // btnExcluirProduto
            // 
            this.btnExcluirProduto.Caption = "EXCLUIR (F4)";
            this.btnExcluirProduto.Id = 2;
            this.btnExcluirProduto.ImageOptions.LargeImage = global::Balcao.Properties.Resources.cancel_32x32;
            this.btnExcluirProduto.ItemShortcut = new BarShortcut(Keys.F4);
            this.btnExcluirProduto.Name = "btnExcluirProduto";
            this.btnExcluirProduto.ItemClick += new ItemClickEventHandler(this.btnExcluirProduto_ItemClick);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Caption = "PESQUISAR (F8)";
            this.btnPesquisar.Id = 5;
            this.btnPesquisar.ImageOptions.Image = global::Balcao.Properties.Resources.find_16x162;
            this.btnPesquisar.ImageOptions.LargeImage = global::Balcao.Properties.Resources.find_32x32;
            this.btnPesquisar.ItemShortcut = new BarShortcut(Keys.F8);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.ItemClick += new ItemClickEventHandler(this.btnPesquisar_ItemClick);
            // 
            // btnSair
            // 
            this.btnSair.Caption = "SAIR (F12)";
            this.btnSair.Id = 6;
            this.btnSair.ImageOptions.Image = global::Balcao.Properties.Resources.close_16x161;
            this.btnSair.ImageOptions.LargeImage = global::Balcao.Properties.Resources.close_32x321;
            this.btnSair.ItemShortcut = new BarShortcut(Keys.F12);
            this.btnSair.Name = "btnSair";
            this.btnSair.ItemClick += new ItemClickEventHandler(this.btnSair_ItemClick);
            // 
            // btnInformacao
            // 
            this.btnInformacao.Alignment = BarItemLinkAlignment.Right;
            this.btnInformacao.Caption = "INFORMAÇÃO (F1)";
            this.btnInformacao.Id = 7;
            this.btnInformacao.ImageOptions.LargeImage = global::Balcao.Properties.Resources.info_32x32;
            this.btnInformacao.ItemShortcut = new BarShortcut(Keys.F1);
            this.btnInformacao.Name = "btnInformacao";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(569, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 235);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(569, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 170);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(569, 65);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 170);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtCodigoDcb);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.cbbLista);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cbbUnidade);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtRms);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtDescricaoProduto);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtIdProduto);
            this.groupControl1.Controls.Add(this.cbbTipoControle);
            this.groupControl1.Controls.Add(this.loeTipoReceita);
            this.groupControl1.Location = new System.Drawing.Point(3, 71);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(478, 160);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "DETALHES";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(298, 113);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "CÓDIGO DCB";
            // 
            // txtCodigoDcb
            // 
            this.txtCodigoDcb.Location = new System.Drawing.Point(298, 132);
            this.txtCodigoDcb.MenuManager = this.barManager1;
            this.txtCodigoDcb.Name = "txtCodigoDcb";
            this.txtCodigoDcb.Properties.Mask.EditMask = "f0";
            this.txtCodigoDcb.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodigoDcb.Size = new System.Drawing.Size(175, 20);
            this.txtCodigoDcb.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 113);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(86, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "TIPO DE RECEITA";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(398, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "LISTA";
            // 
            // cbbLista
            // 
            this.cbbLista.Location = new System.Drawing.Point(398, 87);
            this.cbbLista.MenuManager = this.barManager1;
            this.cbbLista.Name = "cbbLista";
            this.cbbLista.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbLista.Properties.Items.AddRange(new object[] {
            "A1",
            "A2",
            "A3",
            "B1",
            "B2",
            "C1",
            "C2",
            "C3",
            "C4",
            "C5"});
            this.cbbLista.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbLista.Size = new System.Drawing.Size(75, 20);
            this.cbbLista.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(298, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "UNIDADE";
            // 
            // cbbUnidade
            // 
            this.cbbUnidade.Location = new System.Drawing.Point(298, 87);
            this.cbbUnidade.MenuManager = this.barManager1;
            this.cbbUnidade.Name = "cbbUnidade";
            this.cbbUnidade.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbUnidade.Properties.Items.AddRange(new object[] {
            "CAIXA",
            "FRASCO"});
            this.cbbUnidade.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbUnidade.Size = new System.Drawing.Size(94, 20);
            this.cbbUnidade.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(109, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "CLASSE TERAPÊUTICA";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(176, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "NUM. REG. M. SAÚDE";
            // 
            // txtRms
            // 
            this.txtRms.Location = new System.Drawing.Point(176, 87);
            this.txtRms.MenuManager = this.barManager1;
            this.txtRms.Name = "txtRms";
            this.txtRms.Properties.Mask.EditMask = "f0";
            this.txtRms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRms.Size = new System.Drawing.Size(116, 20);
            this.txtRms.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(111, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "DESCRIÇÃO";
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.Location = new System.Drawing.Point(111, 42);
            this.txtDescricaoProduto.MenuManager = this.barManager1;
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.Size = new System.Drawing.Size(362, 20);
            this.txtDescricaoProduto.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "CÓDIGO";
            // 
            // txtIdProduto
            // 
            this.txtIdProduto.Location = new System.Drawing.Point(5, 42);
            this.txtIdProduto.MenuManager = this.barManager1;
            this.txtIdProduto.Name = "txtIdProduto";
            this.txtIdProduto.Properties.Mask.EditMask = "f0";
            this.txtIdProduto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIdProduto.Size = new System.Drawing.Size(100, 20);
            this.txtIdProduto.TabIndex = 0;
            this.txtIdProduto.KeyPress += new KeyPressEventHandler(this.txtIdProduto_KeyPress);
            // 
            // cbbTipoControle
            // 
            this.cbbTipoControle.Location = new System.Drawing.Point(5, 87);
            this.cbbTipoControle.MenuManager = this.barManager1;
            this.cbbTipoControle.Name = "cbbTipoControle";
            this.cbbTipoControle.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbTipoControle.Properties.Items.AddRange(new object[] {
            "ANTIMICROBIANOS",
            "CONTROLE ESPECIAL"});
            this.cbbTipoControle.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbTipoControle.Size = new System.Drawing.Size(165, 20);
            this.cbbTipoControle.TabIndex = 6;
            // 
            // loeTipoReceita
            // 
            this.loeTipoReceita.Location = new System.Drawing.Point(5, 132);
            this.loeTipoReceita.MenuManager = this.barManager1;
            this.loeTipoReceita.Name = "loeTipoReceita";
            this.loeTipoReceita.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.loeTipoReceita.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("CodEnum", "CÓDIGO", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new LookUpColumnInfo("Descricao", "DESCRIÇÃO")});
            this.loeTipoReceita.Properties.NullText = "";
            this.loeTipoReceita.Properties.PopupSizeable = false;
            this.loeTipoReceita.Size = new System.Drawing.Size(287, 20);
            this.loeTipoReceita.TabIndex = 12;
            // 
            // UcCadastroProdutoSngpc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UcCadastroProdutoSngpc";
            this.Size = new System.Drawing.Size(569, 235);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoDcb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricaoProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoControle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoReceita.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created controls. The handlers read and write the editors among them directly.
        /// </summary>
        private BarManager barManager1;
        private Bar bar1;
        private BarLargeButtonItem BtnNovaReceita;
        private BarLargeButtonItem btnSalvarProduto;
        private BarLargeButtonItem btnExcluirProduto;
        private BarLargeButtonItem btnPesquisar;
        private BarLargeButtonItem btnSair;
        private BarLargeButtonItem btnInformacao;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GroupControl groupControl1;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private ComboBoxEdit cbbLista;
        private LabelControl labelControl5;
        private ComboBoxEdit cbbUnidade;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private TextEdit txtRms;
        private LabelControl labelControl2;
        private TextEdit txtDescricaoProduto;
        private LabelControl labelControl1;
        private TextEdit txtIdProduto;
        private ComboBoxEdit cbbTipoControle;
        private LookUpEdit loeTipoReceita;
        private LabelControl labelControl8;
        private TextEdit txtCodigoDcb;
    }
}
