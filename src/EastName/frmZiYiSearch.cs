/*
 * Window that looks up what characters mean: the search button hands off to SearchZiYi and the
 * close button closes the form. Lookups go through the form's own ModXmZiliao and NameShujv
 * helpers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmZiYiSearch : Form
	{
		public frmZiYiSearch(frmMain main)
		{
			frmMain = main;
			nameShujv = new NameShujv(frmMain);
			Load += new System.EventHandler(frmZiYiSearch_Load);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private IContainer components;

		private Button Button1;
		private Button Button2;
		private TextBox TextBox1;
		private Label Label1;

		/// <summary>
		/// Static, so one frmMain is shared by every instance of this form; each constructor call
		/// overwrites it with its argument.
		/// </summary>
		static frmMain frmMain = new frmMain();
		private ModXmZiliao xmZiliao = new ModXmZiliao();
		private NameShujv nameShujv;

		private string strText;
		private string strTemp;
		private void SearchButton_Click(object sender, EventArgs e)
		{
			SearchZiYi();
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmZiYiSearch_Load(object sender, EventArgs e)
		{
			ActiveControl = TextBox1;
		}

		private void SearchZiYi()
		{
			string[] shuju = NameShujv.funcZiShuju(TextBox1.Text);
			if (shuju != null)
			{
				strTemp = TextBox1.Text.Trim();
				strText = "";
				for (int i = 0; i < shuju.Length; i++)
				{
					string[] zi = shuju[i].Split(',');
					strText += strTemp[i] + "：拼音 " + zi[1] + "，" + zi[0] + "画，五行" + zi[2] + "，字义：" + zi[4] + "\r\n";
				}
				frmShow.ShowText(strText);
			}
		}
	}
}
