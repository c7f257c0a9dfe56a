/*
 * Company name analysis window with three text boxes in three panels and two buttons. The
 * constructor stores the main form in a static field and hooks Load, which puts the cursor in
 * TextBox1; the close button closes the form. EastName, ModXmZiliao and NameShujv helpers are
 * created per instance.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmCompanyNameAnalyse : Form
	{
		public frmCompanyNameAnalyse(frmMain main)
		{
			frmMain = main;
			eastName = new EastName(frmMain);
			nameShujv = new NameShujv(frmMain);
			Load += new System.EventHandler(frmCompanyNameAnalyse_Load);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private IContainer components;
		private System.Windows.Forms.TextBox TextBox1;
		private System.Windows.Forms.TextBox TextBox2;
		private System.Windows.Forms.TextBox TextBox3;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.Panel Panel3;

		/// <summary>
		/// One frmMain shared by every instance; each new form overwrites it.
		/// </summary>
		static frmMain frmMain = new frmMain();
		private EastName eastName;
		private ModXmZiliao xmZiliao = new ModXmZiliao();
		private NameShujv nameShujv;
		public string TxtName
		{
			get;
		}

		private string strResult;
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Focus goes to the first text box so the user can start typing at once.
		/// </summary>
		private void frmCompanyNameAnalyse_Load(object sender, EventArgs e)
		{
			TextBox1.Focus();
		}

		// The full name, each 字号 character's strokes and 五行, and the 字号's total as an 81 number.
		private void AnalyseButton_Click(object sender, EventArgs e)
		{
			string[] shuju = NameShujv.funcZiShuju(TextBox2.Text);
			if (shuju != null)
			{
				strResult = "公司名：" + TextBox1.Text.Trim() + TextBox2.Text.Trim() + TextBox3.Text.Trim() + "\r\n" + NameShujv.funcZiBihuaText(TextBox2.Text, shuju) +
					NameShujv.funcShuText("字号总笔画", shuju.Sum(s => int.Parse(s.Split(',')[0])));
				frmShow.ShowText(strResult);
			}
		}
	}
}
