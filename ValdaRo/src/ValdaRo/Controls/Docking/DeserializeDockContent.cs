/*
 * Signature for a factory that turns a persist string into a SoldarenDockingForm.
 */
namespace ValdaRo.Controls.Docking
{
    public delegate SoldarenDockingForm DeserializeDockContent(string persistString);
}
