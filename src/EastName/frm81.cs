/*
 * Window with an input box and three buttons: one runs ShowResult, one runs ShowList and one
 * closes the form. The constructor hooks the Load handler and stores the main form in a static
 * field shared by all instances.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frm81 : Form
	{

		public frm81(frmMain main)
		{
			frmMain = main;
			nameShujv = new NameShujv(frmMain);
			Load += new System.EventHandler(frm81_Load);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Button Button3;
		/// <summary>
		/// A CustomTextBox from the CustomTextBox library, not the standard TextBox.
		/// </summary>
		private CustomTextBox.CustomTextBox txtInput;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.ToolTip ToolTip1;

		static frmMain frmMain = new frmMain();
		private string strTemp;
		private NameShujv nameShujv;
		private ModXmZiliao xmZiliao = new ModXmZiliao();

		private string strResult;
		private void ResultButton_Click(object sender, EventArgs e)
		{
			ShowResult();
		}
		private void ListButton_Click(object sender, EventArgs e)
		{
			ShowList();
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frm81_Load(object sender, EventArgs e)
		{
			ToolTip1.SetToolTip(txtInput, "输入一个数字，大于81时按减去80计");
		}

		private void ShowResult()
		{
			int n = NameShujv.funcShuru(txtInput.Text, "一个数字", 9999);
			if (n > 0)
			{
				strResult = NameShujv.funcShuText("数理", n) + (n > 81 ? n + " 按 " + NameShujv.funcShu81(n) + " 计\r\n" : "");
				frmShow.ShowText(strResult);
			}
		}

		private void ShowList()
		{
			strResult = "";
			for (int n = 1; n <= 81; n++)
			{
				strResult += NameShujv.funcShuText(n.ToString(), n);
			}
			frmShow.ShowText(strResult);
		}
	}
}
