/*
 * Checks two screen helpers. AbrirFormulario opens a form type inside an MDI window and returns
 * the open instance again when the same type is asked for twice. FrmConsulta filters a bound list
 * by the text held in the property named in SourceMenber.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using Xunit;

namespace Tests.EvveTia
{
    public class TelasTests
    {
        /// <summary>
        /// An empty Form subclass gives the opening helper a form type of its own, with no other
        /// screen's behaviour.
        /// </summary>
        public class TelaCadastro : Form { }

        [Fact]
        public void A_ribbon_screen_opens_once_inside_the_main_window_and_is_brought_back_when_asked_again()
        {
            using (var principal = new Form { IsMdiContainer = true })
            {
                // The main window is shown before any child form is attached to it.
                principal.Show();
                Form primeira = Extension.AbrirFormulario(typeof(TelaCadastro), ModoAberturaFormulario.MDI, principal);
                Form segunda = Extension.AbrirFormulario(typeof(TelaCadastro), ModoAberturaFormulario.MDI, principal);

                Assert.Same(primeira, segunda);
                Assert.Same(principal, primeira.MdiParent);
                // The second request adds no second child window.
                Assert.Single(principal.MdiChildren);
                principal.Close();
            }
        }

        [Fact]
        public void The_pick_list_keeps_the_items_whose_chosen_field_holds_the_typed_text()
        {
            using (var consulta = new global::EvveTia.FrmConsulta<EmpresaNf> { SourceMenber = "RazaoSocial" })
            {
                consulta.DataSource = new List<EmpresaNf> { new EmpresaNf { CodEmpresa = 1, RazaoSocial = "Farmacia Centro" }, new EmpresaNf { CodEmpresa = 2, RazaoSocial = "DROGARIA SUL" } };
                // "sul" matches "DROGARIA SUL" regardless of case, and only that company. An empty
                // filter keeps both items.
                Assert.Equal(2, Assert.Single(consulta.Filtrar("sul")).CodEmpresa);
                Assert.Equal(2, consulta.Filtrar("").Count);
            }
        }
    }
}
