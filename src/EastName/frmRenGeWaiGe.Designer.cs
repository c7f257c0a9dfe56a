namespace EastName;

using System.Windows.Forms;

partial class frmRenGeWaiGe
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
		Label1 = new Label { Text = "人格：" };
		txtRenGe = new CustomTextBox.CustomTextBox { MaxLength = 3, Width = 40 };
		Label2 = new Label { Text = "外格：" };
		txtWaiGe = new CustomTextBox.CustomTextBox { MaxLength = 3, Width = 40 };
		Button1 = new Button { Text = "计算" };
		Button1.Click += CalculateButton_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += CloseButton_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "人格外格", 80, Label1, txtRenGe, Label2, txtWaiGe, Button1, Button2);
	}
}
