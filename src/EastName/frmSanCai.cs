namespace EastName;

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

public partial class frmSanCai : Form
{
	private string tempString;

	private static frmMain frmMain = new frmMain();

	private string sharedString;

	private IContainer components;

	private Button Button1;

	private Button Button2;

	private Label Label1;

	private Label Label2;

	private Label Label3;

	private CustomTextBox.CustomTextBox txtYi;

	private CustomTextBox.CustomTextBox txtLiu;

	private CustomTextBox.CustomTextBox txtSan;

	public string txtOther => Conversions.ToString(Operators.ConcatenateObject(txtLiu.Text, txtSan.Text));

	private NameShujv nameShujv = new NameShujv(frmMain);

	private ModXmZiliao modXmZiliao = new ModXmZiliao();

	public frmSanCai(frmMain mainForm)
	{
		frmMain = mainForm;
		InitializeComponent();
	}

	private void Button1_Click(object sender, EventArgs e)
	{
		ShowSanCai();
	}

	private void Button2_Click(object sender, EventArgs e)
	{
		Close();
	}

	public string useString()
	{
		return sharedString;
	}

	public void setString(string value)
	{
		sharedString = value;
	}
}
