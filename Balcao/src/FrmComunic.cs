using System;
using System.Windows.Forms;
using SelroVia._ClassesUtil;

namespace Balcao
{
    /// <summary>
    /// Troca com a operadora do PBM pelo servidor de PBM (Wspbms.asmx) sobre Geral.AutorAtual:
    /// Comando 2 consulta a autorização pelo NSU e 5 a cancela. A resposta volta em
    /// Geral.AutorAtual, e a recusa da operadora é mostrada antes de a tela fechar.
    /// </summary>
    public class FrmComunic : Form
    {
        public int Comando { get; set; }

        public FrmComunic()
        {
            Text = "Comunicando com a operadora...";
            Size = new System.Drawing.Size(360, 90);
            StartPosition = FormStartPosition.CenterScreen;
            Shown += (s, e) => Executar();
        }

        private void Executar()
        {
            Application.DoEvents();
            ApiWsPbmBalcao.Autorizacao autor = Geral.AutorAtual;
            try
            {
                bool aceita = Comando == 5
                    ? Geral.ApiWsPbm.CancelaAutorizacao(autor.CodPBM, ref autor)
                    : Geral.ApiWsPbm.ConsultaAutorizacao(autor.CodPBM, ref autor);
                Geral.AutorAtual = autor;
                if (!aceita)
                    Mbox.Show(autor.Mensagem, MboxImg.Erro);
            }
            catch (Exception ex)
            {
                Mbox.Show("ERRO NA COMUNICAÇÃO COM O PBM: " + ex.Message, MboxImg.Erro);
            }
            Close();
        }
    }
}
