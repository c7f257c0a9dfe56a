/*
 * Dialog of four check boxes and two buttons; the constructor hooks the Load handler, and the
 * close button closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmSelection : Form
	{

		public frmSelection()
		{
			// Hooked before InitializeComponent, but Load only fires when the form is first shown,
			// so the controls exist by then.
			Load += new System.EventHandler(frmSelection_Load);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		//Required by the Windows Form Designer
		private IContainer components;
		private System.Windows.Forms.CheckBox CheckBox1;
		private System.Windows.Forms.CheckBox CheckBox2;
		private System.Windows.Forms.CheckBox CheckBox3;
		private System.Windows.Forms.CheckBox CheckBox4;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmSelection_Load(object sender, EventArgs e)
		{
			CheckBox1.Checked = EastName.gbSancaiJieshi;
			CheckBox2.Checked = EastName.gbMoreInfo;
			CheckBox3.Checked = EastName.gbBaziInfo;
			CheckBox4.Checked = EastName.gbxzInfo;
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			EastName.gbSancaiJieshi = CheckBox1.Checked;
			EastName.gbMoreInfo = CheckBox2.Checked;
			EastName.gbBaziInfo = CheckBox3.Checked;
			EastName.gbxzInfo = CheckBox4.Checked;
			Close();
		}
	}
}
