namespace EastName;

using System.Windows.Forms;

partial class frmSanCai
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
		Label1 = new Label { Text = "天格：" };
		txtTianGe = new CustomTextBox.CustomTextBox { MaxLength = 3, Width = 40 };
		Label2 = new Label { Text = "人格：" };
		txtRenGe = new CustomTextBox.CustomTextBox { MaxLength = 3, Width = 40 };
		Label3 = new Label { Text = "地格：" };
		txtDiGe = new CustomTextBox.CustomTextBox { MaxLength = 3, Width = 40 };
		Button1 = new Button { Text = "查询" };
		Button1.Click += Button1_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += Button2_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "三才配置", 80, Label1, txtTianGe, Label2, txtRenGe, Label3, txtDiGe, Button1, Button2);
	}
}
