/*
 * Collects the delivery details of a pre-sale in a dialog and returns them as a DadosEntrega. The
 * constructor lays out label and editor pairs and wires the buttons, and the city and payment
 * lookups are filled on Load. Confirmar builds DadosEntrega from the editors and closes with OK,
 * while Cancelar closes with Cancel. Both detach the control from its dialog, so the shared
 * instance outlives that dialog. The public Fechar() with no arguments ends that instance.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTia.Classes.Geral;
using NFCe.Classes.Cupom;

namespace Balcao
{
    /// <summary>
    /// Dados da entrega da pré-venda (F4): contato, endereço, telefone, forma de pagamento, troco e
    /// taxa. Confirmar devolve DadosEntrega e fecha o diálogo com OK.
    /// </summary>
    public class UcEntrega : XtraUserControl
    {
        public static UcEntrega _instancia;
        public TextEdit txtContato = new TextEdit();
        public TextEdit txtEndereco = new TextEdit();
        public TextEdit txtBairro = new TextEdit();
        public LookUpEdit cbbCidade = new LookUpEdit();
        public TextEdit txtTelefone = new TextEdit();
        public SpinEdit txtTroco = new SpinEdit();
        public SpinEdit txtTaxaEntrega = new SpinEdit();
        public LookUpEdit cbbFormaPagamento = new LookUpEdit();
        private readonly SimpleButton btnConfirmar = new SimpleButton { Text = "Confirmar" };
        private readonly SimpleButton btnCancelar = new SimpleButton { Text = "Cancelar" };

        /// <summary>Total líquido da venda, para o troco.</summary>
        public decimal ValorLiquido { get; set; }

        public ApiWsPbmBalcao.DadosEntrega DadosEntrega { get; private set; }

        /// <summary>
        /// The instance is created on the first read and returned again until the public Fechar()
        /// clears _instancia.
        /// </summary>
        public static UcEntrega Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;

                _instancia = new UcEntrega();
                return _instancia;
            }
        }

        public UcEntrega()
        {
            // With four columns, each row holds two label and editor pairs: Contato and Telefone,
            // then Endereço and Bairro, then Cidade and Forma Pagto, then Troco and Taxa. The two
            // buttons start a fifth row.
            var tabela = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4 };
            Adicionar(tabela, "Contato", txtContato);
            Adicionar(tabela, "Telefone", txtTelefone);
            Adicionar(tabela, "Endereço", txtEndereco);
            Adicionar(tabela, "Bairro", txtBairro);
            Adicionar(tabela, "Cidade", cbbCidade);
            Adicionar(tabela, "Forma Pagto", cbbFormaPagamento);
            Adicionar(tabela, "Troco p/", txtTroco);
            Adicionar(tabela, "Taxa", txtTaxaEntrega);
            tabela.Controls.Add(btnConfirmar);
            tabela.Controls.Add(btnCancelar);
            Controls.Add(tabela);

            // EditValue then holds the city code, so DadosEntrega.Cidade receives that code as
            // text, not the city name.
            cbbCidade.Properties.ValueMember = "CodMunicipio";
            cbbCidade.Properties.DisplayMember = "Nome";
            cbbFormaPagamento.Properties.ValueMember = "Codigo";
            cbbFormaPagamento.Properties.DisplayMember = "Descricao";
            btnConfirmar.Click += btnConfirmar_Click;
            btnCancelar.Click += (s, e) => Fechar(DialogResult.Cancel);
            // The lookups run their queries on Load, when the control is first shown, not when the
            // instance is built.
            Load += (s, e) =>
            {
                cbbCidade.Properties.DataSource = Cidades.Buscar();
                cbbFormaPagamento.Properties.DataSource = FormaPagto.Lista();
            };
        }

        private static void Adicionar(TableLayoutPanel tabela, string rotulo, Control editor)
        {
            tabela.Controls.Add(new LabelControl { Text = rotulo });
            editor.Dock = DockStyle.Fill;
            tabela.Controls.Add(editor);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // An empty text editor gives a null string through ?., and no selected payment form
            // gives code 0.
            DadosEntrega = new ApiWsPbmBalcao.DadosEntrega
            {
                Contato = txtContato.EditValue?.ToString(),
                Endereco = txtEndereco.EditValue?.ToString(),
                Bairro = txtBairro.EditValue?.ToString(),
                Cidade = cbbCidade.EditValue?.ToString(),
                Telefone = txtTelefone.EditValue?.ToString(),
                CodFormaPagto = Convert.ToInt32(cbbFormaPagamento.EditValue ?? 0),
                TrocoP = txtTroco.Value,
                TaxaEntrega = txtTaxaEntrega.Value
            };
            Fechar(DialogResult.OK);
        }

        private void Fechar(DialogResult resultado)
        {
            Form dialogo = FindForm();
            if (dialogo == null) return;
            dialogo.DialogResult = resultado;
            // Removing itself from the dialog keeps the dialog's disposal from disposing this
            // shared instance.
            dialogo.Controls.Remove(this);
        }

        public void Fechar()
        {
            // It is cleared before disposing, so the next read of Instancia builds a new control.
            _instancia = null;
            Dispose(true);
        }
    }
}
