namespace EastName;

using System.Windows.Forms;

partial class frmZiYiSearch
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
		Label1 = new Label { Text = "汉字：" };
		TextBox1 = new TextBox { MaxLength = 4 };
		Button1 = new Button { Text = "查询" };
		Button1.Click += SearchButton_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += CloseButton_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "字义查询", 80, Label1, TextBox1, Button1, Button2);
	}
}
