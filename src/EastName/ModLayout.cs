// Lays a small window's controls out in one flowing panel, the way every look-up window is built.
namespace EastName;

using System.Drawing;
using System.Linq;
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

	// A drop-down list of the items, the first chosen.
	public static ComboBox Combo(params object[] items)
	{
		ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 64 };
		box.Items.AddRange(items);
		box.SelectedIndex = 0;
		return box;
	}

	// The numbers from..to as list items, after the given first items.
	public static object[] Range(int from, int to, params object[] first) => first.Concat(Enumerable.Range(from, to - from + 1).Select(n => n.ToString())).ToArray();

	// The birth date's boxes with their labels: 历法, 年, 月, 日, 时, 分, 闰月.
	public static Control[] Shengri(out ComboBox lifa, out ComboBox year, out ComboBox month, out ComboBox day, out ComboBox hour, out ComboBox minute, out ComboBox runyue)
	{
		Control[] boxes = { lifa = Combo("公历", "农历"), year = Combo(Range(1901, 2100)), month = Combo(Range(1, 12)), day = Combo(Range(1, 31)), hour = Combo(Range(0, 23)), minute = Combo(Range(0, 59)), runyue = Combo("否", "是") };
		year.Text = "1990";
		return "历法 年 月 日 时 分 闰月".Split(' ').SelectMany((text, i) => new[] { new Label { Text = text, AutoSize = true }, boxes[i] }).ToArray();
	}
}
