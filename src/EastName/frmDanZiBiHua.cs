/*
 * Window that looks up the stroke counts of single characters: the search button runs SearchBiHua
 * and the close button closes the form, with ModXmZiliao and NameShujv helpers made per instance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmDanZiBiHua : Form
	{
		public frmDanZiBiHua(frmMain main)
		{
			frmMain = main;
			nameShujv = new NameShujv(frmMain);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private IContainer components;

		private Button Button1;
		private Button Button2;
		private Label Label1;
		private TextBox TextBox1;

		static frmMain frmMain = new frmMain();
		/// <summary>
		/// Built by the constructor from the static frmMain once it holds main.
		/// </summary>
		private NameShujv nameShujv;
		private string strTemp;
		private ModXmZiliao xmZiliao = new ModXmZiliao();

		private string strText;
		private void SearchButton_Click(object sender, EventArgs e)
		{
			SearchBiHua();
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void SearchBiHua()
		{
			string[] shuju = NameShujv.funcZiShuju(TextBox1.Text);
			if (shuju != null)
			{
				strText = NameShujv.funcZiBihuaText(TextBox1.Text, shuju);
				frmShow.ShowText(strText);
			}
		}
	}
}
