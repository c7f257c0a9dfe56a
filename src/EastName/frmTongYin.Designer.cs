namespace EastName;

using System.Windows.Forms;

partial class frmTongYin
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
		TextBox1 = new TextBox { MaxLength = 1 };
		Button1 = new Button { Text = "查询" };
		Button1.Click += Button1_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += Button2_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "同音字", 80, Label1, TextBox1, Button1, Button2);
	}
}
