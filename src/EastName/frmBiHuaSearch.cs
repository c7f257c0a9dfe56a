/*
 * Search by stroke count: the input goes into the txtBiHua custom text box, the search button runs
 * SearchBiHua and the close button closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmBiHuaSearch : Form
	{
		private void SearchButton_Click(object sender, EventArgs e)
		{
			SearchBiHua();
		}

		public frmBiHuaSearch(frmMain main)
		{
			frmMain = main;
			nameShujv = new NameShujv(frmMain);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Label Label1;
		private CustomTextBox.CustomTextBox txtBiHua;

		/// <summary>
		/// Static and shared by all instances; each constructor replaces it and then
		/// builds the helper below from it.
		/// </summary>
		static frmMain frmMain = new frmMain();
		private NameShujv nameShujv;
		private ModXmZiliao xmZiliao = new ModXmZiliao();

		private string strResult;
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void SearchBiHua()
		{
			int n = NameShujv.funcShuru(txtBiHua.Text, "笔画数", NameShujv.cMostBihuashu);
			if (n > 0)
			{
				strResult = n + "画的字：" + (ModHanzi.gstrHanzi[n] == "" ? "字库中没有" : ModHanzi.gstrHanzi[n]);
				frmShow.ShowText(strResult);
			}
		}
	}
}
