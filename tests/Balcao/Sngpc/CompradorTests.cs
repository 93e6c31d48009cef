/*
 * Registers a new buyer from inside the prescription screen that the SNGPC hub opens. The callback
 * given to Quando for FrmCadastroReceita opens the buyer tab, fills and saves the new-buyer
 * control, and keeps the value the buyer box holds. The test then checks that this value is the id
 * of the saved buyer row.
 */
using System;
using Balcao.SNGPC;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Tests.Balcao.Restrito;
using Tests.SNGPC;
using Xunit;
using Atendente = Tests.Balcao.Notas.Atendente;
using Geral = Balcao.Geral;

namespace Tests.Balcao.Sngpc
{
    [Collection("SNGPC")]
    public class CompradorTests : TelaTeste
    {
        [Fact]
        public void A_buyer_registered_from_the_prescription_entry_of_the_hub_is_saved_and_becomes_the_prescriptions_buyer()
        {
            Geral.WsSn.Url = SngpcFixture.Site + "Ws/WsSNGPC.asmx";
            // A fresh code makes the name unique, so the query at the end finds only this run's
            // buyer.
            string nome = "COMPRADOR " + EvveTia.BancoEvveTia.NovoCodigo();
            object escolhido = null;
            var hub = FrmHostUserControler.Instancia;
            using (var atendente = new Atendente().Quando<FrmCadastroReceita>(receita =>
            {
                // the buyer tab, and the new-buyer button of its name box
                Telas.Campo<XtraTabControl>(receita, "tcPessoa").SelectedTabPage = Telas.Campo<XtraTabPage>(receita, "tpComprador");
                var comprador = Telas.Campo<LookUpEdit>(receita, "loeNomeComprador");
                Telas.Acionar(receita, "loeNomeComprador_ButtonClick", comprador, new ButtonPressedEventArgs(comprador.Properties.Buttons[1]));
                UcCadastroComprador cadastro = UcCadastroComprador.Instancia;
                Telas.Campo<TextEdit>(cadastro, "txtNomeComprador").EditValue = nome;
                Telas.Campo<TextEdit>(cadastro, "txtNumeroDocumentoComprador").EditValue = "1234567";
                Telas.Campo<SimpleButton>(cadastro, "btnSalvar").PerformClick();
                // Read before the screen closes; the assertions run after the hub is gone.
                escolhido = comprador.EditValue;
                receita.Close();
            }))
            {
                hub.Show();
                // The finally closes the hub even if the ribbon click throws, so later tests get a
                // new instance.
                try { Telas.Campo<BarButtonItem>(hub, "barButtonItem3").PerformClick(); }
                finally { hub.Close(); }
                // The screens' messages go into the failure text to explain why no buyer was
                // chosen.
                Assert.True(escolhido != null, string.Join(" | ", atendente.Mensagens));
            }
            // MAX picks the newest row with this name and document number.
            Assert.Equal(Convert.ToInt32(SngpcFixture.Sql("SELECT MAX(Id_Comp) FROM SNGPC..Comprador WHERE Nome_Comp = @p0 AND NumeroDoc_Comp = '1234567'", nome)), Convert.ToInt32(escolhido));
        }
    }
}
