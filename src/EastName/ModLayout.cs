// Lays a small window's controls out in one flowing panel, the way every look-up window is built.
namespace EastName;

using System.Drawing;
using System.Windows.Forms;

[Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class ModLayout
{
	public static void Flow(Form form, string text, int height, params Control[] controls)
	{
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(8) };
		foreach (Control control in controls)
		{
			control.AutoSize |= control is Label || control is RadioButton || control is CheckBox;
		}
		panel.Controls.AddRange(controls);
		form.Controls.Add(panel);
		form.ClientSize = new Size(400, height);
		form.FormBorderStyle = FormBorderStyle.FixedDialog;
		form.StartPosition = FormStartPosition.CenterParent;
		form.Text = text;
	}
}
