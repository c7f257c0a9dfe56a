/*
 * Window for suggesting company names: two text boxes and a combo box take the input and the close
 * button closes the form. It keeps per-instance EastName, ModXmZiliao and NameShujv helpers plus a
 * strResult string.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmCompanyEastName : Form
	{

		public frmCompanyEastName(frmMain main)
		{
			frmMain = main;

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}
		//Required by the Windows Form Designer
		private IContainer components;

		//Required by the Windows Form Designer
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.TextBox TextBox1;
		private System.Windows.Forms.ComboBox ComboBox1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.TextBox TextBox2;
		private System.Windows.Forms.Label Label3;

		/// <summary>
		/// Shared by all instances and replaced by each constructor call; the helper fields are
		/// built from it before that replacement happens.
		/// </summary>
		static frmMain frmMain = new frmMain();
		private string strResult;
		private EastName eastName = new EastName(frmMain);
		private ModXmZiliao xmZiliao = new ModXmZiliao();
		private NameShujv nameShujv = new NameShujv(frmMain);
		public string txtName
		{
			get;
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
