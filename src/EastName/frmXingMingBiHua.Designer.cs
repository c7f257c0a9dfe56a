namespace EastName;

using System.Windows.Forms;

partial class frmXingMingBiHua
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
		RadioButton1 = new RadioButton { Text = "单姓" };
		RadioButton2 = new RadioButton { Text = "复姓" };
		Label1 = new Label { Text = "姓：" };
		CustomTextBox1 = new CustomTextBox.CustomTextBox { MaxLength = 2, Width = 40 };
		Label2 = new Label { Text = "复姓第二字：" };
		CustomTextBox2 = new CustomTextBox.CustomTextBox { MaxLength = 2, Width = 40 };
		Label3 = new Label { Text = "名第一字：" };
		CustomTextBox3 = new CustomTextBox.CustomTextBox { MaxLength = 2, Width = 40 };
		Label4 = new Label { Text = "名第二字：" };
		CustomTextBox4 = new CustomTextBox.CustomTextBox { MaxLength = 2, Width = 40 };
		Label5 = new Label { Text = "（单名时名第二字留空）" };
		Button1 = new Button { Text = "计算" };
		Button1.Click += CalculateButton_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += CloseButton_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "姓名笔画", 140, RadioButton1, RadioButton2, Label1, CustomTextBox1, Label2, CustomTextBox2, Label3, CustomTextBox3, Label4, CustomTextBox4, Label5, Button1, Button2);
	}
}
