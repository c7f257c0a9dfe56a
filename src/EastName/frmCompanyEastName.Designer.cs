namespace EastName;

using System.Windows.Forms;

partial class frmCompanyEastName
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
		Label1 = new Label { Text = "地区" };
		TextBox1 = new TextBox();
		Label2 = new Label { Text = "行业" };
		ComboBox1 = ModLayout.Combo("科技", "贸易", "实业", "文化传媒", "建筑工程", "餐饮", "服饰", "医药");
		Label3 = new Label { Text = "字号首字（可空）" };
		TextBox2 = new TextBox { MaxLength = 1, Width = 40 };
		Button1 = new Button { Text = "起名" };
		Button1.Click += NameButton_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += CloseButton_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "公司起名", 80, Label1, TextBox1, Label2, ComboBox1, Label3, TextBox2, Button1, Button2);
	}
}
