/*
 * Shows FrmMbox modally with a message, a title, an icon and one or two buttons, and returns the
 * DialogResult the form closes with. Each full overload takes its size from MboxTamanho (570×250,
 * 800×500 or 1024×600) and makes the border sizable only for MboxRedimensionar.Sim. It upper-cases
 * the message, then picks the title and image from MboxImg or MboxBtn. The three short overloads
 * at the end only forward to full ones with size Pequena and no resizing. Each form lives in a
 * using block and is disposed as soon as the dialog returns.
 */
using System.Windows.Forms;
using SelroVia._FormsUtil;
using SelroVia.Properties;

namespace SelroVia._ClassesUtil
{
    public static class Mbox
    {
        /// <summary>
        /// Apenas é mostrado a mensagem, não cotem processo com resultado, ap pressionar ok, finaliza e volta.
        /// </summary>
        /// <param name="msn"></param>
        /// <param name="tamanho"></param>
        /// <param name="redimensionar"></param>
        /// <returns></returns>
        public static DialogResult Show(string msn, MboxTamanho tamanho = MboxTamanho.Pequena, MboxRedimensionar redimensionar = MboxRedimensionar.Nao)
        {
            // The using block disposes the form after ShowDialog returns, and the result is
            // captured before that.
            using (FrmMbox frm = new FrmMbox())
            {
                // A size value outside the three cases sets nothing, and the form keeps its
                // designer size.
                switch (tamanho)
                {
                    case MboxTamanho.Pequena:
                        frm.Width = 570;
                        frm.Height = 250;
                        break;
                    case MboxTamanho.Normal:
                        frm.Width = 800;
                        frm.Height = 500;
                        break;
                    case MboxTamanho.Grande:
                        frm.Width = 1024;
                        frm.Height = 600;
                        break;
                }

                if (redimensionar == MboxRedimensionar.Sim)
                    frm.FormBorderStyle = FormBorderStyle.Sizable;

                // Hiding the second button leaves a single confirmation button, and the title and
                // icon are fixed to information.
                frm.BtnNaoVisibilidade = false;
                // ToUpper is called on msn, so a null message throws before the dialog opens.
                frm.Msn = msn.ToUpper();
                frm.LblTituloTexto = "INFORMAÇÃO";
                frm.Img = Resources.icone_informacao;

                var retorno = frm.ShowDialog();

                return (retorno);
            }
        }

        /// <summary>
        /// Apenas é mostrado a mensagem, não cotem processo com resultado, ap pressionar ok, finaliza e volta.
        /// </summary>
        /// <param name="msn"></param>
        /// <param name="tamanho"></param>
        /// <param name="redimensionar"></param>
        /// <returns></returns>
        public static DialogResult Show(string msn, MboxImg img, MboxTamanho tamanho = MboxTamanho.Pequena, MboxRedimensionar redimensionar = MboxRedimensionar.Nao)
        {
            // Same sizing and resizing as the first overload, but the title and icon come from
            // img.
            using (FrmMbox frm = new FrmMbox())
            {
                switch (tamanho)
                {
                    case MboxTamanho.Pequena:
                        frm.Width = 570;
                        frm.Height = 250;
                        break;
                    case MboxTamanho.Normal:
                        frm.Width = 800;
                        frm.Height = 500;
                        break;
                    case MboxTamanho.Grande:
                        frm.Width = 1024;
                        frm.Height = 600;
                        break;
                }

                if (redimensionar == MboxRedimensionar.Sim)
                    frm.FormBorderStyle = FormBorderStyle.Sizable;

                // The second button is hidden by default, and only the Pergunta case below turns
                // it back on.
                frm.BtnNaoVisibilidade = false;
                frm.Msn = msn.ToUpper();

                // Only Pergunta shows two buttons, with the affirmative one relabelled "SIM". An
                // enum value not listed throws ArgumentOutOfRangeException after the form is
                // built, and the using block still disposes it.
                switch (img)
                {
                    case MboxImg.Atencao:
                        frm.LblTituloTexto = "ATENÇÃO";
                        frm.Img = Resources.icone_alerta;
                        break;
                    case MboxImg.Pergunta:
                        frm.BtnNaoVisibilidade = true;
                        frm.BtnSimConfirmaTexto = "SIM";
                        frm.Msn = msn.ToUpper();
                        frm.LblTituloTexto = "PERGUNTA";
                        frm.Img = Resources.icone_pergunta;
                        break;
                    case MboxImg.Informacao:
                        frm.LblTituloTexto = "INFORMAÇÃO";
                        frm.Img = Resources.icone_informacao;
                        break;
                    case MboxImg.Sucesso:
                        frm.LblTituloTexto = "SUCESSO";
                        frm.Img = Resources.icone_sucesso;
                        break;
                    case MboxImg.Seguranca:
                        frm.LblTituloTexto = "SEGURANÇA";
                        frm.Img = Resources.icone_seguranca;
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException(nameof(img), img, null);
                }

                var retorno = frm.ShowDialog();

                return (retorno);
            }
        }

        /// <summary>
        /// Se for parar o btn "Sim" o método vai retornar Yes.
        /// </summary>
        /// <param name="msn"></param>
        /// <param name="btn"></param>
        /// <param name="tamanho"></param>
        /// <param name="redimensionar"></param>
        /// <returns></returns>
        public static DialogResult Show(string msn, MboxBtn btn, MboxTamanho tamanho = MboxTamanho.Pequena, MboxRedimensionar redimensionar = MboxRedimensionar.Nao)
        {
            // comporta stays None when btn matches neither case, and then no dialog is shown at
            // all.
            var comporta = System.Windows.Forms.DialogResult.None;
            using (FrmMbox frm = new FrmMbox())
            {
                // These separate checks pick the same sizes as the switch in the other overloads;
                // a value matching none keeps the designer size.
                if (tamanho == MboxTamanho.Pequena)
                {
                    frm.Width = 570;
                    frm.Height = 250;
                }

                if (tamanho == MboxTamanho.Normal)
                {
                    frm.Width = 800;
                    frm.Height = 500;
                }

                if (tamanho == MboxTamanho.Grande)
                {
                    frm.Width = 1024;
                    frm.Height = 600;
                }

                if (redimensionar == MboxRedimensionar.Sim)
                    frm.FormBorderStyle = FormBorderStyle.Sizable;

                switch (btn)
                {
                    // With Ok, the title and icon are always information, because this overload
                    // takes no image.
                    case MboxBtn.Ok:
                        frm.BtnNaoVisibilidade = false;
                        frm.Msn = msn.ToUpper();
                        frm.LblTituloTexto = "INFORMAÇÃO";
                        frm.Img = Resources.icone_informacao;
                        comporta = frm.ShowDialog();
                        break;
                    case MboxBtn.YesNo:
                        frm.BtnNaoVisibilidade = true;
                        // The affirmative button is relabelled "SIM"; pressing it returns Yes.
                        frm.BtnSimConfirmaTexto = "SIM";
                        frm.Msn = msn.ToUpper();
                        frm.LblTituloTexto = "PERGUNTA";
                        frm.Img = Resources.icone_pergunta;
                        comporta = frm.ShowDialog();
                        break;
                }

                return comporta;
            }
        }

        /// <summary>
        /// btn decides the buttons, and img is used only under Ok; under YesNo the question title
        /// and icon are always used and img is ignored. A btn value matching neither case returns
        /// None without showing anything.
        /// </summary>
        public static DialogResult Show(string msn, MboxBtn btn, MboxImg img, MboxTamanho tamanho = MboxTamanho.Pequena, MboxRedimensionar redimensionar = MboxRedimensionar.Nao)
        {
            var comporta = System.Windows.Forms.DialogResult.None;
            switch (btn)
            {
                case MboxBtn.Ok:
                    using (FrmMbox frm = new FrmMbox())
                    {
                        if (tamanho == MboxTamanho.Pequena)
                        {
                            frm.Width = 570;
                            frm.Height = 250;
                        }

                        if (tamanho == MboxTamanho.Normal)
                        {
                            frm.Width = 800;
                            frm.Height = 500;
                        }

                        if (tamanho == MboxTamanho.Grande)
                        {
                            frm.Width = 1024;
                            frm.Height = 600;
                        }

                        if (redimensionar == MboxRedimensionar.Sim)
                            frm.FormBorderStyle = FormBorderStyle.Sizable;

                        frm.BtnNaoVisibilidade = false;
                        frm.Msn = msn.ToUpper();

                        // Pergunta has no case here, so Ok combined with MboxImg.Pergunta reaches
                        // the default and throws.
                        switch (img)
                        {
                            case MboxImg.Atencao:
                                frm.LblTituloTexto = "ATENÇÃO";
                                frm.Img = Resources.icone_alerta;
                                break;
                            case MboxImg.Informacao:
                                frm.LblTituloTexto = "INFORMAÇÃO";
                                frm.Img = Resources.icone_informacao;
                                break;
                            case MboxImg.Sucesso:
                                frm.LblTituloTexto = "SUCESSO";
                                frm.Img = Resources.icone_sucesso;
                                break;
                            case MboxImg.Seguranca:
                                frm.LblTituloTexto = "SEGURANÇA";
                                frm.Img = Resources.icone_seguranca;
                                break;
                            default:
                                throw new System.ArgumentOutOfRangeException(nameof(img), img, null);
                        }

                        comporta = frm.ShowDialog();

                    }
                    break;
                // The question layout is fixed here, so any img passed in has no effect.
                case MboxBtn.YesNo:
                    using (FrmMbox frm = new FrmMbox())
                    {

                        if (tamanho == MboxTamanho.Pequena)
                        {
                            frm.Width = 570;
                            frm.Height = 250;
                        }

                        if (tamanho == MboxTamanho.Normal)
                        {
                            frm.Width = 800;
                            frm.Height = 500;
                        }

                        if (tamanho == MboxTamanho.Grande)
                        {
                            frm.Width = 1024;
                            frm.Height = 600;
                        }

                        if (redimensionar == MboxRedimensionar.Sim)
                            frm.FormBorderStyle = FormBorderStyle.Sizable;

                        frm.BtnNaoVisibilidade = true;
                        frm.BtnSimConfirmaTexto = "SIM";
                        frm.Msn = msn.ToUpper();
                        frm.LblTituloTexto = "PERGUNTA";
                        frm.Img = Resources.icone_pergunta;
                        comporta = frm.ShowDialog();
                    }

                    break;
            }

            return comporta;
        }

        /// <summary>
        /// The notice with an image, for callers that name it "icone".
        /// </summary>
        public static DialogResult Show(string msn, MboxImg icone)
        {
            // Forwards to the overload taking image, size and resize mode, which also handles the
            // Pergunta two-button case.
            return Show(msn, icone, MboxTamanho.Pequena, MboxRedimensionar.Nao);
        }

        /// <summary>
        /// The question with its buttons and image, for callers that name them "botao" and "icone".
        /// </summary>
        public static DialogResult Show(string msn, MboxBtn botao, MboxImg icone)
        {
            // Forwards to the button-and-image overload, so Ok with Pergunta throws there as well.
            return Show(msn, botao, icone, MboxTamanho.Pequena, MboxRedimensionar.Nao);
        }
        /// <summary>The same box, for callers that name the icon and the size.</summary>
        public static DialogResult Show(string msn, MboxImg iconMensagem, MboxTamanho msgTamanho)
        {
            // Keeps the caller's size, turns resizing off, and otherwise behaves like the image
            // overload it calls.
            return Show(msn, iconMensagem, msgTamanho, MboxRedimensionar.Nao);
        }
    }
}
