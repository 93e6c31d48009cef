/*
 * Base class for the movement editors, where T is the concrete editor, so each editor type has its
 * own static instance. It builds a bar with Save (F2) and Exit (F12), and a grid whose columns
 * subclasses add through Colunas; header fields are placed with Cabecalho. Save closes the grid
 * editor first, so a pending cell value reaches the bound item, and then calls the subclass's
 * Salvar. Salvar can check lines with CadaLinha and write them with GravarMovimentos. Exit clears
 * the instance and disposes the control.
 */
using BraviMex.Dao;
using BraviMex.Models;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SelroVia._ClassesUtil;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Balcao.SNGPC
{
    /// <summary>
    /// What the SNGPC book's movement editors share: their one open instance, the save and exit
    /// bar, the grid of movement lines whose lot, quantity and registration are edited, and the
    /// loop that goes through the lines in order.
    /// </summary>
    public abstract class UcMovimentacaoSngpc<T> : XtraUserControl where T : UcMovimentacaoSngpc<T>, new()
    {
        /// <summary>
        /// The field is static in a generic class, so UcMovimentacaoSngpc&lt;A&gt; and
        /// UcMovimentacaoSngpc&lt;B&gt; each keep their own separate field.
        /// </summary>
        public static T _instancia;
        public static T Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new T();
                return _instancia;
            }
        }

        /// <summary>A step on one line: false, with the message that refuses it.</summary>
        protected delegate bool Passo<TItem>(TItem item, out string mensagem);

        private IContainer components = null;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarLargeButtonItem btnSalvar;
        private BarLargeButtonItem btnSair;
        protected DevExpress.XtraGrid.GridControl dgcItens;
        protected GridView dgvItens;

        protected UcMovimentacaoSngpc()
        {
            InitializeComponent();
        }

        /// <summary>Saves what the editor holds; the cell being edited is closed first.</summary>
        protected abstract void Salvar();

        protected void btnSalvar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without this call, a value still being typed in a cell would not be in the data
            // source when Salvar reads the items.
            dgvItens.CloseEditor();
            Salvar();
        }

        private void btnSair_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the field before Dispose makes Instancia build a new editor the next time
            // it is used.
            _instancia = null;
            Dispose();
        }

        /// <summary>Runs the step over the lines in order; the first refusal is shown and stops the rest.</summary>
        protected static bool CadaLinha<TItem>(IEnumerable<TItem> itens, Passo<TItem> passo)
        {
            foreach (TItem item in itens)
            {
                // The step fills mensagem. With three lines where the second fails, the first has
                // already run, the second's message is shown, and the third is never reached.
                if (!passo(item, out string mensagem))
                {
                    Mbox.Show(mensagem, MboxImg.Erro, MboxTamanho.Pequeno);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Writes the lines as movements of the book; one dated in a period already sent stops the save.</summary>
        protected static bool GravarMovimentos(IEnumerable<MovimentacoesModel> movimentos)
        {
            MovimentacoesDao movDao = new MovimentacoesDao();
            // Lines before a refused one are already written when the loop stops; nothing here
            // undoes them.
            return CadaLinha(movimentos, (MovimentacoesModel mov, out string mensagem) => movDao.Gravar(Geral.Loja, mov, out mensagem));
        }

        /// <summary>Places a header field at the left offset, with its caption above it.</summary>
        protected void Cabecalho(LabelControl rotulo, string nomeRotulo, TextEdit editor, string nomeEditor, string titulo, int x, int largura)
        {
            // The caption at y 70 and the editor at y 88 put every header field in one row above
            // the grid, which starts at y 118. Only x and width vary between fields.
            rotulo.Location = new Point(x, 70);
            rotulo.Name = nomeRotulo;
            rotulo.Text = titulo;
            editor.Location = new Point(x, 88);
            editor.Name = nomeEditor;
            editor.Size = new Size(largura, 20);
            Controls.Add(editor);
            Controls.Add(rotulo);
        }

        /// <summary>The lines' columns, in the order given; only the editable ones take typing.</summary>
        protected void Colunas(params (string Campo, string Titulo, bool Editavel)[] colunas)
        {
            foreach (var (campo, titulo, editavel) in colunas)
            {
                // VisibleIndex takes the current column count, so columns appear in the order of
                // the calls. AutoPopulateColumns is off, so only these columns are shown.
                GridColumn coluna = new GridColumn { Caption = titulo, FieldName = campo, Name = "col" + campo, Visible = true, VisibleIndex = dgvItens.Columns.Count };
                coluna.OptionsColumn.AllowEdit = editavel;
                dgvItens.Columns.Add(coluna);
            }
        }

        private static void Botao(BarLargeButtonItem botao, string nome, string legenda, int id, Image imagem, Keys atalho, ItemClickEventHandler acao)
        {
            botao.Caption = legenda;
            botao.Id = id;
            botao.ImageOptions.LargeImage = imagem;
            botao.ItemShortcut = new BarShortcut(atalho);
            botao.Name = nome;
            botao.ItemClick += acao;
        }

        private void InitializeComponent()
        {
            components = new Container();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barDockControlTop = new BarDockControl();
            btnSalvar = new BarLargeButtonItem();
            btnSair = new BarLargeButtonItem();
            dgcItens = new DevExpress.XtraGrid.GridControl();
            dgvItens = new GridView();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)dgcItens).BeginInit();
            ((ISupportInitialize)dgvItens).BeginInit();
            SuspendLayout();
            barManager1.Bars.AddRange(new Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { btnSalvar, btnSair });
            bar1.BarName = "Tools";
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnSalvar, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnSair, BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            Botao(btnSalvar, nameof(btnSalvar), "SALVAR (F2)", 0, global::Balcao.Properties.Resources.SaveVST, Keys.F2, btnSalvar_ItemClick);
            Botao(btnSair, nameof(btnSair), "SAIR (F12)", 1, global::Balcao.Properties.Resources.Log_Off, Keys.F12, btnSair_ItemClick);
            dgcItens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgcItens.Location = new Point(8, 118);
            dgcItens.MainView = dgvItens;
            dgcItens.Name = "dgcItens";
            dgcItens.Size = new Size(1140, 460);
            dgcItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvItens });
            dgvItens.GridControl = dgcItens;
            dgvItens.Name = "dgvItens";
            dgvItens.OptionsBehavior.AutoPopulateColumns = false;
            dgvItens.OptionsView.ShowGroupPanel = false;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgcItens);
            Controls.Add(barDockControlTop);
            Name = typeof(T).Name;
            Size = new Size(1158, 587);
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)dgcItens).EndInit();
            ((ISupportInitialize)dgvItens).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
