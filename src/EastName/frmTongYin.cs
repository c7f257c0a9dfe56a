namespace EastName;

using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class frmTongYin : Form
{
	private IContainer components;

	private Button Button1;

	private Button Button2;

	private TextBox TextBox1;

	private Label Label1;

	private string tempString;

	private static frmMain frmMain = new frmMain();

	private string sharedString;

	private NameShujv nameShujv = new NameShujv(frmMain);

	private ModXmZiliao modXmZiliao = new ModXmZiliao();

	public frmTongYin(frmMain mainForm)
	{
		frmMain = mainForm;
		Load += new EventHandler(FrmTongYin_Load);
		InitializeComponent();
	}

	public string useString()
	{
		return sharedString;
	}

	public void setString(string value)
	{
		sharedString = value;
	}

	private void Button1_Click(object sender, EventArgs e)
	{
		FindHomophones();
	}

	private void Button2_Click(object sender, EventArgs e)
	{
		Close();
	}
}
