/*
 * Keeps one lazily created shared form, and during construction opens FrmCadastroReceita modally
 * when the control type is 0, the default. Closing the form clears the shared reference, so the
 * next Instancia access builds a new form.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Balcao.Balcao
{
    public partial class FrmHostBalcao : DevExpress.XtraEditors.XtraForm
    {
        private int _tipoControle = 0;

        private IContainer components = null;
        public FrmHostBalcao()
        {
            InitializeComponent();
            // ShowDialog blocks, so the constructor does not return, and Instancia does not store
            // the form, until that dialog closes.
            TipoControle(_tipoControle);
        }

        public static FrmHostBalcao _instancia;
        public static FrmHostBalcao Instancia 
        {
            get
            {
                if (_instancia != null)
                    return _instancia;
                else
                {
                    _instancia = new FrmHostBalcao();
                    return _instancia;
                }
            }
        }

        public void AbrirCadastroReceita()
        {
            SNGPC.FrmCadastroReceita frm = new SNGPC.FrmCadastroReceita();
            frm.ShowDialog();
        }

        private void TipoControle(int tipoControle)
        {
            if(tipoControle == 0)
            {
                AbrirCadastroReceita();
            }
        }

        private void FrmHostBalcao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this reset, Instancia would keep handing back this closed form.
            _instancia = null;
        }

    }
}
