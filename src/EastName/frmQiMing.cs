/*
 * Name suggestion window: thirteen combo boxes, a text box and five check boxes in two panels take
 * the choices, and the close button closes the form. The constructor stores the main form in the
 * static frmMain, while EastName and NameShujv are built per instance from that static and
 * ModXmZiliao is built with no arguments.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmQiMing : Form
	{

		public frmQiMing(frmMain main)
		{
			frmMain = main;

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private IContainer components;
		/// <summary>
		/// Although the static frmMain is declared further down, static fields are set up before
		/// any instance exists, so this initializer already sees a frmMain object; it is the one
		/// the static holds before this constructor's assignment, not main.
		/// </summary>
		private EastName eastName = new EastName(frmMain);
		private ModXmZiliao xmZiliao = new ModXmZiliao();
		private System.Windows.Forms.ComboBox ComboBox1;
		private System.Windows.Forms.ComboBox ComboBox2;
		private System.Windows.Forms.ComboBox ComboBox3;
		private System.Windows.Forms.ComboBox ComboBox4;
		private System.Windows.Forms.ComboBox ComboBox5;
		private System.Windows.Forms.ComboBox ComboBox6;
		private System.Windows.Forms.ComboBox ComboBox7;
		private System.Windows.Forms.ComboBox ComboBox8;
		private System.Windows.Forms.ComboBox ComboBox9;
		private System.Windows.Forms.ComboBox ComboBox10;
		private System.Windows.Forms.ComboBox ComboBox11;
		private System.Windows.Forms.ComboBox ComboBox12;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.ComboBox ComboBox13;
		private NameShujv nameShujv = new NameShujv(frmMain);
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.Label Label7;
		private System.Windows.Forms.Label Label8;
		private System.Windows.Forms.Label Label9;
		private System.Windows.Forms.Label Label10;
		private System.Windows.Forms.Label Label11;
		private System.Windows.Forms.Label Label12;
		private System.Windows.Forms.Label Label13;
		private System.Windows.Forms.Label Label14;
		private System.Windows.Forms.Label Label15;
		private System.Windows.Forms.TextBox TextBox1;
		private System.Windows.Forms.CheckBox CheckBox1;
		private System.Windows.Forms.CheckBox CheckBox2;
		private System.Windows.Forms.CheckBox CheckBox3;
		private System.Windows.Forms.CheckBox CheckBox4;
		private System.Windows.Forms.CheckBox CheckBox5;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Panel Panel2;

		/// <summary>
		/// Shared by all instances; the first use of the class creates a new frmMain here, and
		/// every constructor call replaces it.
		/// </summary>
		static frmMain frmMain = new frmMain();
		private string strResult;
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

	}
}
