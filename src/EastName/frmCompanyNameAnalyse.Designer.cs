namespace EastName;

using System.Windows.Forms;

partial class frmCompanyNameAnalyse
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
		Panel1 = new Panel { AutoSize = true };
		Panel1.Controls.Add(TextBox1 = new TextBox());
		Label2 = new Label { Text = "字号" };
		Panel2 = new Panel { AutoSize = true };
		Panel2.Controls.Add(TextBox2 = new TextBox());
		Label3 = new Label { Text = "行业及组织形式" };
		Panel3 = new Panel { AutoSize = true };
		Panel3.Controls.Add(TextBox3 = new TextBox());
		Label4 = new Label { Text = "例：上海 华盛 贸易有限公司" };
		Button1 = new Button { Text = "分析" };
		Button1.Click += AnalyseButton_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += CloseButton_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "公司名分析", 110, Label1, Panel1, Label2, Panel2, Label3, Panel3, Label4, Button1, Button2);
	}
}
