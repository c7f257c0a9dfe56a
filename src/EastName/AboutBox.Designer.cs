namespace EastName;

using System.Drawing;
using System.Windows.Forms;

partial class AboutBox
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
		TableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
		LogoPictureBox = new PictureBox { Dock = DockStyle.Fill, Image = Properties.Resources.about };
		LabelProductName = new Label { AutoSize = true };
		LabelVersion = new Label { AutoSize = true };
		LabelCopyright = new Label { AutoSize = true };
		LabelCompanyName = new Label { AutoSize = true };
		TextBoxContact = new TextBox { Multiline = true, ReadOnly = true, Size = new Size(270, 110) };
		OKButton = new Button { Text = "确定", Anchor = AnchorStyles.Right };
		OKButton.Click += OKButton_Click;
		TableLayoutPanel1.Controls.Add(LogoPictureBox, 0, 0);
		TableLayoutPanel1.SetRowSpan(LogoPictureBox, 6);
		TableLayoutPanel1.Controls.Add(LabelProductName, 1, 0);
		TableLayoutPanel1.Controls.Add(LabelVersion, 1, 1);
		TableLayoutPanel1.Controls.Add(LabelCopyright, 1, 2);
		TableLayoutPanel1.Controls.Add(LabelCompanyName, 1, 3);
		TableLayoutPanel1.Controls.Add(TextBoxContact, 1, 4);
		TableLayoutPanel1.Controls.Add(OKButton, 1, 5);
		AcceptButton = OKButton;
		ClientSize = new Size(420, 260);
		Controls.Add(TableLayoutPanel1);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = MinimizeBox = false;
		StartPosition = FormStartPosition.CenterParent;
	}
}
