/*
 * Reads three numbers, maps each through NameShujv.funcWuxing, and uses frmShow to show the
 * matching entry of ModXmZiliao.gstrSancaishj together with the three names from
 * NameShujv.mstrSanCaiwx.
 */
namespace EastName;

using System;
using System.ComponentModel;
using System.Windows.Forms;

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

	private CustomTextBox.CustomTextBox txtTianGe;

	private CustomTextBox.CustomTextBox txtRenGe;

	private CustomTextBox.CustomTextBox txtDiGe;

	public string txtOther => txtRenGe.Text + txtDiGe.Text;

	private NameShujv nameShujv;

	private ModXmZiliao modXmZiliao = new ModXmZiliao();

	public frmSanCai(frmMain mainForm)
	{
		frmMain = mainForm;
		nameShujv = new NameShujv(frmMain);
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

	private void ShowSanCai()
	{
		int tian, ren, di;
		// A 0 from funcShuru ends the method; || stops at the first 0, so the later boxes are not
		// read.
		if ((tian = NameShujv.funcShuru(txtTianGe.Text, "天格数", 999)) == 0 || (ren = NameShujv.funcShuru(txtRenGe.Text, "人格数", 999)) == 0 || (di = NameShujv.funcShuru(txtDiGe.Text, "地格数", 999)) == 0)
		{
			return;
		}
		int t = NameShujv.funcWuxing(tian), r = NameShujv.funcWuxing(ren), d = NameShujv.funcWuxing(di);
		// The three results pick one row as 25t + 5r + d, e.g. t=1, r=2, d=3 gives row 38; the
		// first two comma fields of that row are shown.
		string[] sancai = ModXmZiliao.gstrSancaishj[25 * t + 5 * r + d].Split(',');
		tempString = "天格" + tian + "，人格" + ren + "，地格" + di + "\r\n三才：" + NameShujv.mstrSanCaiwx[t] + NameShujv.mstrSanCaiwx[r] + NameShujv.mstrSanCaiwx[d] + "，" + sancai[0] + "\r\n" + sancai[1];
		frmShow.ShowText(tempString);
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
