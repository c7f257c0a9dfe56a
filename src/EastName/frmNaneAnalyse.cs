/*
 * Personal name analysis window: thirteen combo boxes, the txtName box and two buttons collect the
 * input, and the form keeps its own EastName, ModXmZiliao and NameShujv helpers. A second
 * constructor also records an analysis mode in analyseMode, and TxtName_ lets other code read or
 * preset the name box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmNaneAnalyse : Form
	{

		public frmNaneAnalyse(frmMain main)
		{
			frmMain = main;
			eastName = new EastName(frmMain);
			nameShujv = new NameShujv(frmMain);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private IContainer components;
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
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.ComboBox ComboBox12;

		/// <summary>
		/// Static, so every instance shares one frmMain; the first use of the class creates a fresh
		/// frmMain here, and each constructor then overwrites it with the form it was given.
		/// </summary>
		static frmMain frmMain = new frmMain();
		private EastName eastName;
		private ModXmZiliao xmZiliao = new ModXmZiliao();
		private NameShujv nameShujv;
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
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.ComboBox ComboBox13;

		/// <summary>
		/// Set only by the two-argument constructor; the one-argument constructor leaves it at 0.
		/// </summary>
		private int analyseMode;
		/// <summary>
		/// Reads and writes txtName.Text directly, so a value set after construction but before the
		/// form is shown appears in the box.
		/// </summary>
		public string TxtName_
		{
			get
			{
				return txtName.Text;
			}
			set
			{
				txtName.Text = value;
			}
		}
		private string strResult;
		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		// 性别 and the birth date's boxes, in the order funcBazi and 起名's inputs take them.
		private ComboBox[] ShengriBoxes => new[] { ComboBox1, ComboBox3, ComboBox4, ComboBox5, ComboBox6, ComboBox7, ComboBox8, ComboBox9 };

		// Opened from a name that 起名 gave (mode 1): its sex and birth date as 起名 had them.
		private void frmNaneAnalyse_Load(object sender, EventArgs e)
		{
			ComboBox[] boxes = ShengriBoxes;
			for (int i = 0; analyseMode == 1 && NameShujv.gstrQimingShuRu != null && i < boxes.Length; i++)
			{
				boxes[i].Text = NameShujv.gstrQimingShuRu[i];
			}
		}

		private void AnalyseButton_Click(object sender, EventArgs e)
		{
			int[] shoudong = new[] { ComboBox10, ComboBox11, ComboBox12, ComboBox13 }.Select(box => (int)Conversion.Val(box.Text)).ToArray();
			if (!nameShujv.funcXingming(txtName.Text, ComboBox2.SelectedIndex, shoudong))
			{
				NameShujv.subCuowu(NameShujv.gstrText);
			}
			else if (eastName.funcBazi(ShengriBoxes.Select(box => box.Text).ToArray()))
			{
				strResult = nameShujv.funcFenxiText(txtName.Text.Trim());
				frmShow.ShowText(strResult);
			}
		}



		public frmNaneAnalyse(frmMain main, int mode)
		{
			frmMain = main;
			eastName = new EastName(frmMain);
			nameShujv = new NameShujv(frmMain);

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			analyseMode = mode;
		}
	}
}
