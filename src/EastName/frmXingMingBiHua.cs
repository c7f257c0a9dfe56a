/*
 * Window for working out name strokes from four custom text boxes and a pair of radio buttons: the
 * calculate button runs Calculate and the close button closes the form. The constructor hooks Load
 * and stores the main form in a static frmMain shared by all instances, from which the
 * per-instance NameShujv is built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmXingMingBiHua : Form
	{

		public frmXingMingBiHua(frmMain main)
		{
			frmMain = main;
			nameShujv = new NameShujv(frmMain);
			Load += new System.EventHandler(frmXingMingBiHua_Load);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private IContainer components;

		/// <summary>
		/// The first use of the class creates a frmMain here; each later constructor call
		/// overwrites it for every instance.
		/// </summary>
		static frmMain frmMain = new frmMain();
		private NameShujv nameShujv;
		private ModXmZiliao xmZiliao = new ModXmZiliao();
		public string txtOther
		{
			get;
		}

		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Label Label1;
		private CustomTextBox.CustomTextBox CustomTextBox1;
		private CustomTextBox.CustomTextBox CustomTextBox2;
		private CustomTextBox.CustomTextBox CustomTextBox3;
		private CustomTextBox.CustomTextBox CustomTextBox4;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.RadioButton RadioButton1;
		private System.Windows.Forms.RadioButton RadioButton2;

		private string strResult;

		private void frmXingMingBiHua_Load(object sender, EventArgs e)
		{
			RadioButton1.Checked = true;
		}

		private void Calculate()
		{
			int xing1, xing2 = 0, ming1, ming2 = 0;
			if ((xing1 = NameShujv.funcShuru(CustomTextBox1.Text, "姓的笔画数", NameShujv.cMostBihuashu)) == 0 || RadioButton2.Checked && (xing2 = NameShujv.funcShuru(CustomTextBox2.Text, "复姓第二字的笔画数", NameShujv.cMostBihuashu)) == 0 ||
				(ming1 = NameShujv.funcShuru(CustomTextBox3.Text, "名第一字的笔画数", NameShujv.cMostBihuashu)) == 0 || CustomTextBox4.Text != "" && (ming2 = NameShujv.funcShuru(CustomTextBox4.Text, "名第二字的笔画数", NameShujv.cMostBihuashu)) == 0)
			{
				return;
			}
			nameShujv.subWuge(xing1, xing2, ming1, ming2);
			strResult = nameShujv.funcWugeText();
			frmShow.ShowText(strResult);
		}
		private void CalculateButton_Click(object sender, EventArgs e)
		{
			Calculate();
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
