/*
 * Shows one button for each PBM id, plus a Sair button. A click passes the id to
 * FrmPreVenda.Instancia.AbrirFormularioPbmSelecionado. Close detaches the control and closes its
 * host form, and Fechar ends the shared instance.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Balcao
{
    /// <summary>
    /// Escolha do PBM da pré-venda (F3): cada botão abre o formulário do PBM pelo id.
    /// </summary>
    public class UcEscolhaPbm : XtraUserControl
    {
        public static UcEscolhaPbm _instancia;

        public static UcEscolhaPbm Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;

                _instancia = new UcEscolhaPbm();
                return _instancia;
            }
        }

        public UcEscolhaPbm()
        {
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Fill };
            // The ids that FrmPreVenda.AbrirFormularioPbmSelecionado opens (3 Orizon, 5 Vidalink).
            foreach (int id in new[] { 1, 2, 3, 4, 5, 6, 8, 9, 10 })
            {
                // Orizon and Vidalink get their own captions. Any other id shows as "PBM "
                // followed by the id, so id 8 reads "PBM 8".
                var botao = new SimpleButton { Text = id == (int)EnumPBM.Orizon ? "ORIZON" : id == (int)EnumPBM.Vidalink ? "VIDALINK" : "PBM " + id, Width = 200, Height = 60 };
                // Each pass of the loop captures its own id, so every button opens its own PBM.
                botao.Click += (s, e) => FrmPreVenda.Instancia.AbrirFormularioPbmSelecionado(id);
                botoes.Controls.Add(botao);
            }
            var btnSair = new SimpleButton { Text = "Sair", Width = 200, Height = 60 };
            btnSair.Click += (s, e) => Close();
            botoes.Controls.Add(btnSair);
            Controls.Add(botoes);
        }

        /// <summary>Fecha o diálogo que mostra a escolha.</summary>
        public void Close()
        {
            Form dialogo = FindForm();
            if (dialogo == null) return;
            // The control is detached before closing, so the form's disposal does not dispose the
            // shared instance.
            dialogo.Controls.Remove(this);
            dialogo.Close();
        }

        public void Fechar()
        {
            _instancia = null;
            Dispose(true);
        }
    }
}
