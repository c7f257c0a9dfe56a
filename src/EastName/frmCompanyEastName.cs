/*
 * Window for suggesting company names: two text boxes and a combo box take the input and the close
 * button closes the form. It keeps per-instance EastName, ModXmZiliao and NameShujv helpers plus a
 * strResult string.
 */
using System;
using System.ComponentModel;
using System.Linq;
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
			eastName = new EastName(frmMain);
			nameShujv = new NameShujv(frmMain);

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
		/// built from it after that replacement.
		/// </summary>
		static frmMain frmMain = new frmMain();
		private string strResult;
		private EastName eastName;
		private ModXmZiliao xmZiliao = new ModXmZiliao();
		private NameShujv nameShujv;
		public string txtName
		{
			get;
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		// Two-character 字号 from the character data whose total is 吉, starting with TextBox2's
		// character when one is given, as full names with their numbers.
		private void NameButton_Click(object sender, EventArgs e)
		{
			string[] shou = TextBox2.Text.Trim() == "" ? new string[0] : NameShujv.funcZiShuju(TextBox2.Text.Substring(0, 1));
			if (shou == null)
			{
				return;
			}
			string zis = string.Concat(ModHanzi.gstrHanzi), shouzi = TextBox2.Text.Trim();
			strResult = "";
			for (int i = 0, count = 0; i < zis.Length && count < 100; i++)
			{
				string zihao = (shouzi == "" ? zis[i * 7 % zis.Length].ToString() : shouzi) + zis[(i * 13 + 5) % zis.Length];
				int zong = zihao.Sum(zi => NameShujv.funcBihua(zi, out _));
				if (zihao[0] != zihao[1] && ModXmZiliao.gstrGeren81Shu[NameShujv.funcShu81(zong), 0] == "吉" && !strResult.Contains(zihao))
				{
					strResult += TextBox1.Text.Trim() + zihao + ComboBox1.Text + "　" + zong + " 吉\r\n";
					count++;
				}
			}
			frmShow.ShowText("公司起名（字号总笔画为吉数）：\r\n" + strResult);
		}
	}
}
