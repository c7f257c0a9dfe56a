/*
 * Calculator window with two custom text boxes, txtRenGe and txtWaiGe: the calculate button runs
 * Calculate and the close button closes the form. The constructor hooks Load and stores the main
 * form in a static field shared across instances.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmRenGeWaiGe : Form
	{

		public frmRenGeWaiGe(frmMain main)
		{
			frmMain = main;
			nameShujv = new NameShujv(frmMain);
			Load += new System.EventHandler(frmRenGeWaiGe_Load);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private IContainer components;

		static frmMain frmMain = new frmMain();
		private NameShujv nameShujv;
		private ModXmZiliao xmZiliao = new ModXmZiliao();
		/// <summary>
		/// Get-only, so outside code can read txtOther but not assign it.
		/// </summary>
		public string txtOther
		{
			get;
		}

		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private CustomTextBox.CustomTextBox txtRenGe;
		private CustomTextBox.CustomTextBox txtWaiGe;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private string strTemp;
		private void CalculateButton_Click(object sender, EventArgs e)
		{
			Calculate();
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private string strResult;

		private void frmRenGeWaiGe_Load(object sender, EventArgs e)
		{
			ActiveControl = txtRenGe;
		}

		private void Calculate()
		{
			int ren, wai;
			if ((ren = NameShujv.funcShuru(txtRenGe.Text, "人格数", 999)) == 0 || (wai = NameShujv.funcShuru(txtWaiGe.Text, "外格数", 999)) == 0)
			{
				return;
			}
			strResult = "人格与外格：" + ModXmZiliao.gstrRenwaigeshj[5 * NameShujv.funcWuxing(wai) + NameShujv.funcWuxing(ren)].Replace(",", "，") + "\r\n" + NameShujv.funcShuText("人格", ren) + NameShujv.funcShuText("外格", wai);
			frmShow.ShowText(strResult);
		}
	}
}
