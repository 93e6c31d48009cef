/*
 * Three UI tests, each run through Ui.Run on the shared STA thread. The first checks that a visual
 * style manager passes its style and its UseVisualStyle switch to controls created with the same
 * Container. The second saves a docking layout to XML, closes every window, and rebuilds it
 * through a factory callback, checking that positions survive. The third presses a MsgBox button
 * from a timer while the modal dialog is waiting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using global::ValdaRo.Controls.Dialogs;
using global::ValdaRo.Controls.Docking;
using global::ValdaRo.Controls.STD;
using global::ValdaRo.Controls.Styles;
using Xunit;

namespace Tests.ValdaRo
{
    public class ValdaRoJobsTests
    {
        [Fact]
        public void Style_chosen_in_the_manager_reaches_the_controls_of_the_form()
        {
            Ui.Run(() =>
            {
                using (Container components = new Container())
                using (Form form = new Form())
                {
                    // The manager, button and group box share one Container, but the label is
                    // created without one and only reaches the manager through its parent group
                    // box.
                    SoldarenVisualStyleManager manager = new SoldarenVisualStyleManager(components);
                    SoldarenButton button = new SoldarenButton(components);
                    SoldarenGroupBox group = new SoldarenGroupBox(components);
                    SoldarenLabel label = new SoldarenLabel();
                    group.Controls.Add(label);
                    form.Controls.Add(group);
                    form.Controls.Add(button);

                    manager.VisualStyle = VisualStyles.Office2007;
                    Assert.IsType<Office2007BlueVisualStyle>(button.VisualStyle);
                    Assert.IsType<Office2007BlueVisualStyle>(group.VisualStyle);
                    // Assert.Same demands the very instance the group box holds, not just an equal
                    // style of the same type.
                    Assert.Same(group.VisualStyle, label.VisualStyle);

                    // Switching the manager off is expected to clear UseVisualStyle on every
                    // control registered with its container.
                    manager.UseVisualStyle = false;
                    Assert.False(button.UseVisualStyle);
                    Assert.False(group.UseVisualStyle);
                }
            });
        }

        [Fact]
        public void Dock_layout_saved_and_read_back_restores_the_same_windows()
        {
            Ui.Run(() =>
            {
                // A GUID in the name keeps repeated runs from reading each other's layout; the
                // file is deleted only if the body reaches the end.
                string file = Path.Combine(Path.GetTempPath(), "valdaro-layout-" + Guid.NewGuid().ToString("N") + ".xml");
                using (Form host = new Form { Size = new Size(900, 700) })
                {
                    SoldarenDockingPanel panel = new SoldarenDockingPanel { Dock = DockStyle.Fill };
                    host.Controls.Add(panel);
                    host.Show();
                    Application.DoEvents();

                    SoldarenDockingForm explorer = new SoldarenDockingForm { Name = "Explorer", Text = "Explorer", Size = new Size(200, 300) };
                    explorer.Show(panel, DockStyle.Left);
                    SoldarenDockingForm output = new SoldarenDockingForm { Name = "Output", Text = "Output", Size = new Size(200, 150) };
                    // Output is docked below Explorer rather than below the panel, so both are
                    // expected to share Explorer's FloatContainer.
                    output.Show(panel, explorer, DockStyle.Bottom);
                    SoldarenDockingForm document = new SoldarenDockingForm { Name = "Document", Text = "Document" };
                    document.Show(panel, DockStyle.Fill);
                    Application.DoEvents();

                    panel.SaveAsXml(file);
                    panel.CloseAll();
                    // An empty DockingForms list proves that the reload below builds every window
                    // anew instead of reusing the old ones.
                    Assert.Empty(panel.DockingForms);

                    Dictionary<string, SoldarenDockingForm> made = new Dictionary<string, SoldarenDockingForm>();
                    // The loader passes each saved name to the callback, which must return a form;
                    // the assignment expression both records the form in the dictionary and
                    // returns it.
                    panel.LoadFromXml(file, name => made[name] = new SoldarenDockingForm { Name = name, Text = name });
                    Application.DoEvents();

                    // Names are sorted before comparing, so only the set of reloaded windows is
                    // checked, not their order.
                    Assert.Equal(new[] { "Document", "Explorer", "Output" }, panel.DockingForms.Select(f => f.Name).OrderBy(n => n));
                    SoldarenDockingForm left = made["Explorer"], below = made["Output"];
                    Assert.False(left.FloatContainer.IsFloat);
                    Assert.Equal(DockStyle.Left, left.FloatContainer.Dock);
                    Assert.Same(left.FloatContainer, below.FloatContainer);
                    Assert.Equal(DockStyle.Bottom, below.DockZone);
                    Assert.True(made["Document"].IsDocument);
                    panel.CloseAll();
                }
                File.Delete(file);
            });
        }

        [Fact]
        public void MsgBox_returns_the_button_pressed()
        {
            Ui.Run(() =>
            {
                // This is the Windows Forms timer, whose ticks arrive on this thread while
                // MsgBox.Show's modal loop pumps messages, so the tick can reach the dialog.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // The newest open form with that runtime type name is taken; until it exists
                    // and is visible, the tick returns and tries again 200 ms later.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MsgBoxForm");
                    if (dialog == null || !dialog.Visible) return;
                    // Stopping first means a later tick cannot press a button on a dialog that is
                    // already closing.
                    timer.Stop();
                    ((Button)dialog.Controls.Find("btnNo", true)[0]).PerformClick();
                };
                timer.Start();
                DialogResult result = MsgBox.Show("Salvar as alterações?", "Pergunta", MessageBoxButtons.YesNoCancel);
                timer.Dispose();
                Assert.Equal(DialogResult.No, result);
            });
        }
    }
}
