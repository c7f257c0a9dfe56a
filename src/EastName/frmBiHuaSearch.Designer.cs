namespace EastName;

using System.Windows.Forms;

partial class frmBiHuaSearch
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
		Label1 = new Label { Text = "笔画数：" };
		txtBiHua = new CustomTextBox.CustomTextBox { MaxLength = 2 };
		Button1 = new Button { Text = "查询" };
		Button1.Click += SearchButton_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += CloseButton_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "笔画查字", 80, Label1, txtBiHua, Button1, Button2);
	}
}
