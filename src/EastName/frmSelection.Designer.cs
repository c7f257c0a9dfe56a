namespace EastName;

using System.Drawing;
using System.Windows.Forms;

partial class frmSelection
{
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		CheckBox1 = new CheckBox { Text = "三才解释", AutoSize = true };
		CheckBox2 = new CheckBox { Text = "字义及更多信息", AutoSize = true };
		CheckBox3 = new CheckBox { Text = "八字信息", AutoSize = true };
		CheckBox4 = new CheckBox { Text = "星座信息", AutoSize = true };
		Button1 = new Button { Text = "确定" };
		Button1.Click += OKButton_Click;
		Button2 = new Button { Text = "取消" };
		Button2.Click += CloseButton_Click;
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
		panel.Controls.AddRange(new Control[] { CheckBox1, CheckBox2, CheckBox3, CheckBox4, Button1, Button2 });
		AcceptButton = Button1;
		CancelButton = Button2;
		ClientSize = new Size(200, 220);
		Controls.Add(panel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition = FormStartPosition.CenterParent;
		Text = "选项";
	}
}
