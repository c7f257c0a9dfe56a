/*
 * Lists the characters that share a typed character's reading, ignoring tone: it looks up the
 * input with NameShujv.funcZiShuju, strips the tone digits, scans ModHanzi's tables and shows the
 * matches through frmShow.
 */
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

	private NameShujv nameShujv;

	private ModXmZiliao modXmZiliao = new ModXmZiliao();

	public frmTongYin(frmMain mainForm)
	{
		frmMain = mainForm;
		nameShujv = new NameShujv(frmMain);
		// Load is hooked before InitializeComponent; the handler moves focus to TextBox1 once the
		// form loads.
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

	private void FrmTongYin_Load(object sender, EventArgs e)
	{
		ActiveControl = TextBox1;
	}

	private void FindHomophones()
	{
		string[] shuju = NameShujv.funcZiShuju(TextBox1.Text);
		// A null result from funcZiShuju ends the search here.
		if (shuju == null)
		{
			return;
		}
		char[] shengdiao = "12345".ToCharArray();
		// The reading is field 1 of the first record with trailing digits 1 to 5 removed, e.g.
		// "ab2" becomes "ab".
		string yin = shuju[0].Split(',')[1].TrimEnd(shengdiao);
		tempString = "";
		for (int n = 1; n <= NameShujv.cMostBihuashu; n++)
		{
			string[] zis = ModHanzi.gstrHanziShuju[n].Split('|');
			for (int i = 0; i < ModHanzi.gstrHanzi[n].Length; i++)
			{
				// Character i of gstrHanzi[n] is appended when field 0 of record i, also stripped
				// of tone digits, equals the reading.
				tempString += zis[i].Split(',')[0].TrimEnd(shengdiao) == yin ? ModHanzi.gstrHanzi[n][i].ToString() : "";
			}
		}
		setString(tempString);
		frmShow.ShowText("与“" + TextBox1.Text.Trim() + "”同音（" + yin + "）的字：" + useString());
	}
}
