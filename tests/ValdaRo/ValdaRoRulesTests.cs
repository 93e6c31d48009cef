/*
 * Ten UI tests, each run through Ui.Run on the shared STA thread, pin down rules of the control
 * library. They cover date parsing, loading a combo box from a file, cancelling a page close,
 * tabbed and floating docking, minimising to the side strip, and rejected docking and layout
 * input. The rest cover a delayed popup, image box zoom steps and centring, exclusive group
 * buttons with a collapsing panel, and the designer default of an up-down maximum.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using global::ValdaRo.Controls.Docking;
using global::ValdaRo.Controls.Popup;
using global::ValdaRo.Controls.STD;
using Xunit;

namespace Tests.ValdaRo
{
    public class ValdaRoRulesTests
    {
        [Fact]
        public void Date_picker_follows_typed_text_only_when_it_is_a_date()
        {
            Ui.Run(() =>
            {
                using (SoldarenDatePicker picker = new SoldarenDatePicker())
                {
                    int changes = 0;
                    picker.DateChange += (s, e) => changes++;
                    // 29 February checks that a leap day round-trips; ToShortDateString formats it
                    // in the current culture.
                    DateTime date = new DateTime(2024, 2, 29);
                    picker.Text = date.ToShortDateString();
                    Assert.Equal(date, picker.Date);
                    // Setting valid text must raise DateChange exactly once.
                    Assert.Equal(1, changes);

                    // "99" is not a full date, so Date must keep its old value and no event may
                    // fire.
                    picker.Text = "99";
                    Assert.Equal(date, picker.Date);
                    Assert.Equal(1, changes);
                }
            });
        }

        [Fact]
        public void Combo_box_loads_its_items_from_a_file_and_selects_the_first()
        {
            Ui.Run(() =>
            {
                // GetTempFileName already creates an empty file, and the finally block deletes it
                // even when an assertion fails.
                string file = Path.GetTempFileName();
                try
                {
                    using (SoldarenComboBox combo = new SoldarenComboBox())
                    {
                        // The file is written in UTF-16 with a trailing CRLF, and the assertion
                        // expects no empty third item from that final line break.
                        File.WriteAllText(file, "Dipirona\r\nParacetamol\r\n", Encoding.Unicode);
                        combo.LoadFromFile(file);
                        Assert.Equal(new object[] { "Dipirona", "Paracetamol" }, combo.Items.Cast<object>());
                        Assert.Equal(0, combo.ItemIndex);

                        // Encoding.UTF8 writes its byte-order mark, so the file holds only a BOM
                        // and no lines; an empty list must leave ItemIndex at -1.
                        File.WriteAllText(file, "", Encoding.UTF8);
                        combo.LoadFromFile(file);
                        Assert.Equal(-1, combo.ItemIndex);
                    }
                }
                finally { File.Delete(file); }
            });
        }

        [Fact]
        public void Page_close_can_be_cancelled_and_closing_the_selected_page_selects_a_neighbour()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form())
                {
                    SoldarenPageControl pages = new SoldarenPageControl { Dock = DockStyle.Fill, AllowClose = true };
                    host.Controls.Add(pages);
                    SoldarenPage first = new SoldarenPage("Vendas", null), second = new SoldarenPage("Caixa", null);
                    pages.Pages.Add(first);
                    pages.Pages.Add(second);
                    host.Show();
                    // The second page is made active so that closing it forces the control to
                    // choose another page.
                    second.Activate();
                    Assert.Same(second, pages.ActivePage);

                    bool cancel = true;
                    // The handler reads the captured variable when the event fires, so changing
                    // cancel later decides the outcome of the next close.
                    pages.PageClosing += (s, e) => e.Cancel = cancel;
                    second.Close();
                    // A cancelled close must leave the page visible.
                    Assert.True(second.Visible);

                    cancel = false;
                    second.Close();
                    Assert.False(second.Visible);
                    // Once the active second page is closed, the only neighbour left, the first
                    // page, becomes active.
                    Assert.Same(first, pages.ActivePage);
                }
            });
        }

        [Fact]
        public void Forms_docked_as_tabs_share_one_place_and_a_form_undocked_floats_alone()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form { Size = new Size(900, 700) })
                {
                    SoldarenDockingPanel panel = new SoldarenDockingPanel { Dock = DockStyle.Fill };
                    host.Controls.Add(panel);
                    host.Show();
                    SoldarenDockingForm clients = new SoldarenDockingForm { Name = "Clientes", Text = "Clientes" };
                    SoldarenDockingForm products = new SoldarenDockingForm { Name = "Produtos", Text = "Produtos" };
                    clients.Show(panel, DockStyle.Right);
                    // Fill relative to an already docked form turns the pair into tabs inside one
                    // FloatContainer, so GetTabs reports 2.
                    products.Show(panel, clients, DockStyle.Fill);

                    Assert.True(clients.IsTabbed && products.IsTabbed);
                    Assert.Same(clients.FloatContainer, products.FloatContainer);
                    Assert.Equal(2, clients.FloatContainer.GetTabs(clients).Count);

                    // Undocking the tab is expected to give it its own floating container, while
                    // the form left behind stops being tabbed and stays docked on the right.
                    products.Undock();
                    Assert.True(products.IsFloat);
                    Assert.False(clients.IsTabbed);
                    Assert.NotSame(clients.FloatContainer, products.FloatContainer);
                    Assert.Equal(DockStyle.Right, clients.FloatContainer.Dock);
                    panel.CloseAll();
                }
            });
        }

        [Fact]
        public void Docked_form_hidden_to_the_side_strip_comes_back_to_its_place()
        {
            Ui.Run(() =>
            {
                using (Form host = new Form { Size = new Size(900, 700) })
                {
                    SoldarenDockingPanel panel = new SoldarenDockingPanel { Dock = DockStyle.Fill };
                    host.Controls.Add(panel);
                    host.Show();
                    SoldarenDockingForm tools = new SoldarenDockingForm { Name = "Ferramentas", Text = "Ferramentas" };
                    tools.Show(panel, DockStyle.Left);

                    // Minimising hides the form's container; Restore must bring it back docked on
                    // the left rather than floating.
                    tools.Minimize();
                    Assert.True(tools.IsMinimize);
                    Assert.False(tools.FloatContainer.Visible);

                    tools.Restore();
                    Assert.False(tools.IsMinimize);
                    Assert.True(tools.FloatContainer.Visible);
                    Assert.Equal(DockStyle.Left, tools.FloatContainer.Dock);
                    Assert.False(tools.FloatContainer.IsFloat);
                    panel.CloseAll();
                }
            });
        }

        [Fact]
        public void Docking_rejects_the_form_itself_and_the_layout_loader_rejects_other_files()
        {
            Ui.Run(() =>
            {
                string file = Path.GetTempFileName();
                using (Form host = new Form())
                {
                    SoldarenDockingPanel panel = new SoldarenDockingPanel { Dock = DockStyle.Fill };
                    host.Controls.Add(panel);
                    host.Show();
                    SoldarenDockingForm form = new SoldarenDockingForm { Name = "Estoque" };
                    form.Show(panel, DockStyle.Left);
                    // Docking a form onto itself must throw ApplicationException.
                    Assert.Throws<ApplicationException>(() => form.DockTo(form, DockStyle.Right));

                    // Appending ".none" gives a path that does not exist; the factories return
                    // null because no form should ever be requested.
                    Assert.Throws<ArgumentException>(() => panel.LoadFromXml(file + ".none", name => null));
                    // This file exists and has a root element, but the test expects the loader to
                    // reject its content with ArgumentException.
                    File.WriteAllText(file, "<RsDockingForms FormatVersion=\"0.9\"><FloatContainers Count=\"0\"/></RsDockingForms>");
                    Assert.Throws<ArgumentException>(() => panel.LoadFromXml(file, name => null));
                    panel.CloseAll();
                }
                File.Delete(file);
            });
        }

        [Fact]
        public void Popup_opens_after_its_delay_and_a_click_closes_it()
        {
            Ui.Run(() =>
            {
                using (Label content = new Label { Text = "Dica", Size = new Size(80, 20) })
                using (PopupWindow popup = new PopupWindow(content) { Delay = 150, CloseOnClick = true, Animation = false })
                {
                    // With a 150 ms delay, Show does not display the popup at once.
                    popup.Show(new Point(10, 10));
                    Assert.False(popup.Visible);
                    DateTime until = DateTime.Now.AddSeconds(2);
                    // The loop pumps messages for up to 2 seconds so the delayed opening can run;
                    // polling instead of a fixed wait keeps the test short.
                    while (!popup.Visible && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    Assert.True(popup.Visible);

                    // OnClick is protected on Control, so reflection raises the label's Click
                    // event as a user click would; with CloseOnClick the popup must hide.
                    content.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(content, new object[] { EventArgs.Empty });
                    Assert.False(popup.Visible);
                }
            });
        }

        [Fact]
        public void Image_box_zooms_by_steps_within_its_range_and_centres_a_small_image()
        {
            Ui.Run(() =>
            {
                using (Bitmap atlas = new Bitmap(400, 200))
                using (Cyotek.Windows.Forms.ImageBox box = new Cyotek.Windows.Forms.ImageBox { Size = new Size(200, 200), AutoScroll = false })
                {
                    box.Image = atlas;
                    box.Zoom = 50;
                    // At 50 % the 400×200 image shows as 200×100 in the 200×200 box, so it is
                    // centred vertically: (200 − 100) / 2 = 50 gives the top of 50.
                    Assert.Equal(new Rectangle(0, 50, 200, 100), box.GetImageViewPort());

                    // Zoom moves in fixed steps: ZoomIn goes from 50 to 67, and two ZoomOuts go
                    // from 67 to 50 and then to 33.
                    box.ZoomIn();
                    Assert.Equal(67, box.Zoom);
                    box.ZoomOut();
                    box.ZoomOut();
                    Assert.Equal(33, box.Zoom);
                    // 5 is below the lowest zoom allowed, so the value is raised to 10.
                    box.Zoom = 5;
                    Assert.Equal(10, box.Zoom);
                }
            });
        }

        [Fact]
        public void Group_buttons_keep_one_down_and_the_expander_hides_its_contents()
        {
            Ui.Run(() =>
            {
                using (Panel parent = new Panel())
                using (SoldarenPanelExpandCollapse expander = new SoldarenPanelExpandCollapse())
                {
                    SoldarenRadioGroupButton cash = new SoldarenRadioGroupButton(), card = new SoldarenRadioGroupButton();
                    parent.Controls.Add(cash);
                    parent.Controls.Add(card);
                    cash.Checked = true;
                    // The buttons share a parent, so checking the second one must uncheck the
                    // first.
                    card.Checked = true;
                    Assert.False(cash.Checked);

                    TextBox note = new TextBox();
                    expander.Controls.Add(note);
                    // Collapsing the expander must hide its child controls, and expanding it must
                    // show them again.
                    expander.Expanded = false;
                    Assert.False(note.Visible);
                    expander.Expanded = true;
                    Assert.True(note.Visible);
                }
            });
        }

        [Fact]
        public void Up_down_maximum_left_at_the_constructor_100_is_the_designer_default_and_0_is_kept()
        {
            Ui.Run(() =>
            {
                // Max is set to 0 in the initializer; 0 must count as a value that was set, so the
                // designer serializes it, while a reset brings back 100, which is then not
                // serialized.
                using (SoldarenUpDown upDown = new SoldarenUpDown { Max = 0 })
                {
                    PropertyDescriptor max = TypeDescriptor.GetProperties(upDown)["Max"];
                    Assert.True(max.ShouldSerializeValue(upDown));
                    max.ResetValue(upDown);
                    Assert.Equal(100m, upDown.Max);
                    Assert.False(max.ShouldSerializeValue(upDown));
                }
            });
        }
    }
}
