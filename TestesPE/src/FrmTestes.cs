/*
 * Runs test calls against one of three distributors, picked in a combo box, and reports each
 * result in a message box. On load the combo is filled with the three distributor names. Each
 * button handler then reads the chosen name and dispatches to a method for that distributor. Each
 * such method creates a new PeAmerican, PeProcFit or PePharmaLink object, calls one operation on
 * it, and shows any text other than "OK". The only state kept between clicks is the combo's
 * selection, because every call builds its own distributor object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TestesPE
{
    public partial class FrmTestes : Form
    {
        public FrmTestes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding a List&lt;string&gt; without a ValueMember makes SelectedValue the item string
        /// itself. That lets every handler switch on SelectedValue.ToString(). Setting index 0
        /// makes "American" the starting choice.
        /// </summary>
        private void FrmTestes_Load(object sender, EventArgs e)
        {
            // These strings must match the case labels in every switch exactly, including case. An
            // entry with no matching case falls through each switch, and its button clicks do
            // nothing.
            var lstDistribuidoras = new List<string>()
                                            {
                                                "American",
                                                "ProcFit",
                                                "PharmaLink"
                                            };
            cmbDistribuidora.DataSource = lstDistribuidoras;
            cmbDistribuidora.SelectedIndex = 0;
        }

        /// <summary>
        /// Sends a shipment for the selected distributor. The name is read at click time, so a
        /// change in the combo needs no handler. The switch has no default, so an unmatched name
        /// does nothing.
        /// </summary>
        private void btnEnviarPed_Click(object sender, EventArgs e)
        {
            switch (cmbDistribuidora.SelectedValue.ToString())
            {
                case "American":
                    AmericanEnviarPed();
                    break;
                case "ProcFit":
                    ProcFitEnviarPed();
                    break;
                case "PharmaLink":
                    PharmaLinkEnviarPed();
                    break;
            }
        }
        
        /// <summary>
        /// Uses the same dispatch as the send button. Each branch runs a single reply lookup with
        /// the fixed keys coded in that distributor's method.
        /// </summary>
        private void btnBuscarRetorno_Click(object sender, EventArgs e)
        {
            switch (cmbDistribuidora.SelectedValue.ToString())
            {
                case "American":
                    AmericanBuscarRetorno();
                    break;
                case "ProcFit":
                    ProcFitBuscarRetorno();
                    break;
                case "PharmaLink":
                    PharmaLinkBuscarRetorno();
                    break;
            }
        }

        /// <summary>
        /// Dispatches to the keyless "all replies" lookup of the selected distributor.
        /// </summary>
        private void btnBuscarTodosRetornos_Click(object sender, EventArgs e)
        {
            switch (cmbDistribuidora.SelectedValue.ToString())
            {
                case "American":
                    AmericanBuscarTodosRetornos();
                    break;
                case "ProcFit":
                    ProcFitBuscarTodosRetornos();
                    break;
                case "PharmaLink":
                    PharmaLinkBuscarTodosRetornos();
                    break;
            }
        }

        /// <summary>
        /// Dispatches to the selected distributor's listing of reply files on FTP. The result is
        /// reported the same way as the lookups.
        /// </summary>
        private void btnListarArqRetFtp_Click(object sender, EventArgs e)
        {
            switch (cmbDistribuidora.SelectedValue.ToString())
            {
                case "American":
                    AmericanListarArqRetFtp();
                    break;
                case "ProcFit":
                    ProcFitListarArqRetFtp();
                    break;
                case "PharmaLink":
                    PharmaLinkListarArqRetFtp();
                    break;
            }
        }
        
        /// <summary>
        /// Dispatches to a single delete. Each target method passes fixed codes, not a value taken
        /// from the form.
        /// </summary>
        private void btnExcluirRetorno_Click(object sender, EventArgs e)
        {
            switch (cmbDistribuidora.SelectedValue.ToString())
            {
                case "American":
                    AmericanExcluirRetorno();
                    break;
                case "ProcFit":
                    ProcFitExcluirRetorno();
                    break;
                case "PharmaLink":
                    PharmaLinkExcluirRetorno();
                    break;
            }
        }

        /// <summary>
        /// Dispatches to the delete-all operation. Unlike the lookup paths, it shows a message box
        /// whatever the outcome.
        /// </summary>
        private void btnExcluirTodosRetornos_Click(object sender, EventArgs e)
        {
            switch (cmbDistribuidora.SelectedValue.ToString())
            {
                case "American":
                    AmericanExcluirTodosRetornos();
                    break;
                case "ProcFit":
                    ProcFitExcluirTodosRetornos();
                    break;
                case "PharmaLink":
                    PharmaLinkExcluirTodosRetornos();
                    break;
            }
        }
        
        /// <summary>
        /// Builds a shipment, sends it, and queries the reply only if the send returns exactly
        /// "OK". Any other send text is shown as the error, and no reply lookup is made.
        /// </summary>
        private void AmericanEnviarPed()
        {
            var peAmerican = new PeAmerican();

            var remessa = peAmerican.GerarRemessaPedido();

            var msgenvio = peAmerican.EnviarRemessa(remessa);

            // The comparison is exact and case-sensitive. A result such as "ok" or "OK " counts as
            // a failure and is shown.
            if (msgenvio != "OK")
                MessageBox.Show(msgenvio);
            else
            {
                //Espera (ms) para realizar verificação dos retornos.
                System.Threading.Thread.Sleep(20000);

                // Reached only after the 20 000 ms pause above. That pause runs on the UI thread,
                // so the window does not repaint or take clicks for those 20 seconds.
                // The reply is looked up by the client code taken from the header of the order
                // just sent, with 0 as the second code. PharmaLink's flow instead keys the lookup
                // on the electronic order number.
                var retorno = peAmerican.Retorno(remessa.RemessaCab.CodigoClienteDistrib, 0, out string mensagens);

                // The out message wins: when it is non-empty it is shown, and the reply's own
                // Mensagem is not checked. When retorno is null, retorno?.Mensagem is null, which
                // differs from "OK", so the second branch also runs.
                if (mensagens.Length > 0)
                    MessageBox.Show(mensagens);
                else if (retorno?.Mensagem != "OK")
                    MessageBox.Show(retorno?.Mensagem);
            }
        }

        /// <summary>
        /// Looks up a reply with the fixed codes 1414 and 0, not with any order sent from this
        /// window. It can therefore be run without sending first.
        /// </summary>
        private void AmericanBuscarRetorno()
        {
            var codCliDistrib = 1414;
            var codDistribCli = 0;

            var peAmerican = new PeAmerican();

            var retorno = peAmerican.Retorno(codCliDistrib, codDistribCli, out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        private void AmericanBuscarTodosRetornos()
        {
            var peAmerican = new PeAmerican();
            var retorno = peAmerican.TodosRetorno(out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        /// <summary>
        /// Lists reply files rather than reading a reply. Reporting follows the same two-step rule
        /// as the lookups.
        /// </summary>
        private void AmericanListarArqRetFtp()
        {
            var peAmerican = new PeAmerican();
            var retorno = peAmerican.ListarArquivosRetornoFtp(out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        /// <summary>
        /// ExcluirRetorno returns a plain string rather than a reply object. "OK" is replaced by a
        /// success text and anything else is shown as returned, so every call ends in a message
        /// box.
        /// </summary>
        private void AmericanExcluirRetorno()
        {
            var codCliDistrib = 1414;
            var codDistribCli = 0;

            var peAmerican = new PeAmerican();
            var mensagem = peAmerican.ExcluirRetorno(codCliDistrib, codDistribCli);
            var result = mensagem == "OK" ? "Retorno deletado com sucesso!" : mensagem;
            MessageBox.Show(result);
        }

        /// <summary>
        /// Works like the single delete but takes no codes. Only an exact "OK" becomes the plural
        /// success text.
        /// </summary>
        private void AmericanExcluirTodosRetornos()
        {
            var peAmerican = new PeAmerican();
            var mensagem = peAmerican.ExcluirTodosRetornos();
            var result = mensagem == "OK" ? "Retornos deletados com sucesso!" : mensagem;
            MessageBox.Show(result);
        }
        
        /// <summary>
        /// Follows the same sequence as the American send: generate, send, pause on the UI thread,
        /// then look up by the header's client code with 0 as the second code.
        /// </summary>
        private void ProcFitEnviarPed()
        {
            var peProcFit = new PeProcFit();

            var remessa = peProcFit.GerarRemessaPedido();

            var msgenvio = peProcFit.EnviarRemessa(remessa);

            if (msgenvio != "OK")
                MessageBox.Show(msgenvio);
            else
            {
                //Espera (ms) para realizar verificação dos retornos.
                System.Threading.Thread.Sleep(20000);

                // The client code comes from the shipment just generated. The lookup therefore
                // refers to this send, not to the fixed code used by the separate lookup button.
                var retorno = peProcFit.Retorno(remessa.RemessaCab.CodigoClienteDistrib, 0, out string mensagens);

                if (mensagens.Length > 0)
                    MessageBox.Show(mensagens);
                else if (retorno?.Mensagem != "OK")
                    MessageBox.Show(retorno?.Mensagem);
            }
        }

        /// <summary>
        /// Uses the fixed code 18246 with 0. The American lookup uses 1414.
        /// </summary>
        private void ProcFitBuscarRetorno()
        {
            var codCliDistrib = 18246;
            var codDistribCli = 0;

            var peProcFit = new PeProcFit();

            var retorno = peProcFit.Retorno(codCliDistrib, codDistribCli, out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        /// <summary>
        /// Same keyless lookup and reporting as the American version, against the ProcFit object.
        /// </summary>
        private void ProcFitBuscarTodosRetornos()
        {
            var peProcFit = new PeProcFit();
            var retorno = peProcFit.TodosRetorno(out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        private void ProcFitListarArqRetFtp()
        {
            var peProcFit = new PeProcFit();
            var retorno = peProcFit.ListarArquivosRetornoFtp(out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        /// <summary>
        /// Deletes with the fixed codes 1414 and 0. The ProcFit lookup button uses 18246.
        /// </summary>
        private void ProcFitExcluirRetorno()
        {
            var codCliDistrib = 1414;
            var codDistribCli = 0;

            var peProcFit = new PeProcFit();
            var mensagem = peProcFit.ExcluirRetorno(codCliDistrib, codDistribCli);
            var result = mensagem == "OK" ? "Retorno deletado com sucesso!" : mensagem;
            MessageBox.Show(result);
        }

        private void ProcFitExcluirTodosRetornos()
        {
            var peProcFit = new PeProcFit();
            var mensagem = peProcFit.ExcluirTodosRetornos();
            var result = mensagem == "OK" ? "Retornos deletados com sucesso!" : mensagem;
            MessageBox.Show(result);
        }
        
        /// <summary>
        /// Same send, pause and report sequence as the other two distributors. The reply lookup
        /// differs: it takes a single long key.
        /// </summary>
        private void PharmaLinkEnviarPed()
        {
            var pePharmaLink = new PePharmaLink();

            var remessa = pePharmaLink.GerarRemessaPedido();

            var msgenvio = pePharmaLink.EnviarRemessa(remessa);

            if (msgenvio != "OK")
                MessageBox.Show(msgenvio);
            else
            {
                //Espera (ms) para realizar verificação dos retornos.
                System.Threading.Thread.Sleep(20000);

                // PharmaLink's Retorno takes the electronic order number from the shipment header.
                // No pair of client and distributor codes is passed.
                var retorno = pePharmaLink.Retorno(remessa.RemessaCab.NumPedEletronico, out string mensagens);

                if (mensagens.Length > 0)
                    MessageBox.Show(mensagens);
                else if (retorno?.Mensagem != "OK")
                    MessageBox.Show(retorno?.Mensagem);
            }
        }

        /// <summary>
        /// Looks up the reply for the fixed electronic order number 1, passed as a long to match
        /// the single-key Retorno signature.
        /// </summary>
        private void PharmaLinkBuscarRetorno()
        {
            long numPedEletronico = 1;

            var pePharmaLink = new PePharmaLink();

            var retorno = pePharmaLink.Retorno(numPedEletronico, out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        private void PharmaLinkBuscarTodosRetornos()
        {
            var pePharmaLink = new PePharmaLink();
            var retorno = pePharmaLink.TodosRetorno(out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        /// <summary>
        /// Same FTP listing and reporting as the other distributors.
        /// </summary>
        private void PharmaLinkListarArqRetFtp()
        {
            var pePharmaLink = new PePharmaLink();
            var retorno = pePharmaLink.ListarArquivosRetornoFtp(out string mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno?.Mensagem != "OK")
                MessageBox.Show(retorno?.Mensagem);
        }

        /// <summary>
        /// Deletion here still uses the two-code signature with 1414 and 0. This matches the other
        /// distributors rather than PharmaLink's single-key lookup.
        /// </summary>
        private void PharmaLinkExcluirRetorno()
        {
            var codCliDistrib = 1414;
            var codDistribCli = 0;

            var pePharmaLink = new PePharmaLink();
            var mensagem = pePharmaLink.ExcluirRetorno(codCliDistrib, codDistribCli);
            var result = mensagem == "OK" ? "Retorno deletado com sucesso!" : mensagem;
            MessageBox.Show(result);
        }

        private void PharmaLinkExcluirTodosRetornos()
        {
            var pePharmaLink = new PePharmaLink();
            var mensagem = pePharmaLink.ExcluirTodosRetornos();
            var result = mensagem == "OK" ? "Retornos deletados com sucesso!" : mensagem;
            MessageBox.Show(result);
        }

        /// <summary>
        /// Left empty. The handlers read the selection when a button is clicked, so nothing has to
        /// react to the change itself.
        /// </summary>
        private void cmbDistribuidora_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only "American" has a case. With either of the other distributors selected, this button
        /// does nothing.
        /// </summary>
        private void btnDicPrecos_Click(object sender, EventArgs e)
        {
            switch (cmbDistribuidora.SelectedValue.ToString())
            {
                case "American":
                    AmericanDicPrecos();
                    break;
            }
        }

        /// <summary>
        /// Reads the out message first, as the other lookups do. Here retorno.Mensagem is read
        /// without ?., so this path expects a non-null retorno whenever mensagem is empty.
        /// </summary>
        private void AmericanDicPrecos()
        {

            var peAmerican = new PeAmerican();
            var retorno = peAmerican.DicionarioPrecos(out string mensagem);

            if (mensagem.Length > 0)
                MessageBox.Show(mensagem);
            else if (retorno.Mensagem != "OK")
                MessageBox.Show(retorno.Mensagem);
        }

    }
}
