namespace EastName;

using System.Linq;
using System.Windows.Forms;

partial class frmNaneAnalyse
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
		Label1 = new Label { Text = "姓名" };
		txtName = new TextBox { MaxLength = 4 };
		Label2 = new Label { Text = "性别" };
		ComboBox1 = ModLayout.Combo("男", "女");
		Label3 = new Label { Text = "姓氏" };
		ComboBox2 = ModLayout.Combo("自动", "单姓", "复姓");
		Control[] shengri = ModLayout.Shengri(out ComboBox3, out ComboBox4, out ComboBox5, out ComboBox6, out ComboBox7, out ComboBox8, out ComboBox9);
		Label11 = new Label { Text = "各字笔画（字库中没有的字）" };
		ComboBox10 = ModLayout.Combo(ModLayout.Range(1, NameShujv.cMostBihuashu, "自动"));
		ComboBox11 = ModLayout.Combo(ModLayout.Range(1, NameShujv.cMostBihuashu, "自动"));
		ComboBox12 = ModLayout.Combo(ModLayout.Range(1, NameShujv.cMostBihuashu, "自动"));
		ComboBox13 = ModLayout.Combo(ModLayout.Range(1, NameShujv.cMostBihuashu, "自动"));
		Button1 = new Button { Text = "分析" };
		Button1.Click += AnalyseButton_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += CloseButton_Click;
		AcceptButton = Button1;
		Load += frmNaneAnalyse_Load;
		ModLayout.Flow(this, "姓名分析", 200, new Control[] { Label1, txtName, Label2, ComboBox1, Label3, ComboBox2 }.Concat(shengri).Concat(new Control[] { Label11, ComboBox10, ComboBox11, ComboBox12, ComboBox13, Button1, Button2 }).ToArray());
	}
}
