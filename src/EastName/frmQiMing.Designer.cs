namespace EastName;

using System.Linq;
using System.Windows.Forms;

partial class frmQiMing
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
		Label1 = new Label { Text = "姓" };
		TextBox1 = new TextBox { MaxLength = 2, Width = 40 };
		Label2 = new Label { Text = "性别" };
		ComboBox1 = ModLayout.Combo("男", "女");
		Label3 = new Label { Text = "字数" };
		ComboBox2 = ModLayout.Combo("单名", "双名");
		ComboBox2.SelectedIndex = 1;
		Control[] shengri = ModLayout.Shengri(out ComboBox3, out ComboBox4, out ComboBox5, out ComboBox6, out ComboBox7, out ComboBox8, out ComboBox9);
		Label11 = new Label { Text = "标准" };
		ComboBox10 = ModLayout.Combo("只取吉", "吉与半吉");
		Label12 = new Label { Text = "首字笔画" };
		ComboBox11 = ModLayout.Combo(ModLayout.Range(1, NameShujv.cMostBihuashu, "不限"));
		Label13 = new Label { Text = "末字笔画" };
		ComboBox12 = ModLayout.Combo(ModLayout.Range(1, NameShujv.cMostBihuashu, "不限"));
		Label14 = new Label { Text = "数量" };
		ComboBox13 = ModLayout.Combo("30", "60", "100");
		Label15 = new Label { Text = "须合标准：" };
		CheckBox1 = new CheckBox { Text = "人格", Checked = true };
		CheckBox2 = new CheckBox { Text = "地格", Checked = true };
		CheckBox3 = new CheckBox { Text = "外格" };
		CheckBox4 = new CheckBox { Text = "总格", Checked = true };
		CheckBox5 = new CheckBox { Text = "三才" };
		Button1 = new Button { Text = "起名" };
		Button1.Click += QiMingButton_Click;
		Button2 = new Button { Text = "关闭" };
		Button2.Click += CloseButton_Click;
		AcceptButton = Button1;
		ModLayout.Flow(this, "个人起名", 230, new Control[] { Label1, TextBox1, Label2, ComboBox1, Label3, ComboBox2 }.Concat(shengri).Concat(new Control[] { Label11, ComboBox10, Label12, ComboBox11, Label13, ComboBox12, Label14, ComboBox13, Label15, CheckBox1, CheckBox2, CheckBox3, CheckBox4, CheckBox5, Button1, Button2 }).ToArray());
	}
}
