using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.Dialogs;

/// <summary>
/// Serializer.
/// </summary>
public class FormSerializer
{
	#region Properties

	/// <summary>
	/// Gets or sets the location.
	/// </summary>
	/// <value>The location.</value>
	public Point Location { get; set; }
	/// <summary>
	/// Gets or sets the size.
	/// </summary>
	/// <value>The size.</value>
	public Size Size { get; set; }
	/// <summary>
	/// Gets or sets the state of the window.
	/// </summary>
	/// <value>The state of the window.</value>
	public FormWindowState WindowState { get; set; }

	#endregion
}
