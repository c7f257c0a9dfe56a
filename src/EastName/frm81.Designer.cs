namespace EastName;

using System.Windows.Forms;

partial class frm81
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
		components = new System.ComponentModel.Container();
		Label1 = new Label { Text = "数字：" };
		txtInput = new CustomTextBox.CustomTextBox { MaxLength = 4 };
		Button1 = new Button { Text = "查询" };
		Button1.Click += ResultButton_Click;
		Button2 = new Button { Text = "全部列表" };
		Button2.Click += ListButton_Click;
		Button3 = new Button { Text = "关闭" };
		Button3.Click += CloseButton_Click;
		ToolTip1 = new ToolTip(components);
		AcceptButton = Button1;
		ModLayout.Flow(this, "八十一数理", 80, Label1, txtInput, Button1, Button2, Button3);
	}
}
