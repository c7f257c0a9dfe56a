/*
 * Name suggestion window: thirteen combo boxes, a text box and five check boxes in two panels take
 * the choices, and the close button closes the form. The constructor stores the main form in the
 * static frmMain, while EastName and NameShujv are built per instance from that static and
 * ModXmZiliao is built with no arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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
			eastName = new EastName(frmMain);
			nameShujv = new NameShujv(frmMain);

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Required by the Windows Form Designer
		private IContainer components;
		/// <summary>
		/// Built by the constructor from the static frmMain once it holds main.
		/// </summary>
		private EastName eastName;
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

		// Keeps the stroke combinations whose ticked grids pass, then takes characters of those counts
		// whose 性别 fits and whose 五行 is 喜, best scores first, into TempValue.strArray.
		private void QiMingButton_Click(object sender, EventArgs e)
		{
			string[] xing = NameShujv.funcZiShuju(TextBox1.Text);
			string[] shuru = new[] { ComboBox1, ComboBox3, ComboBox4, ComboBox5, ComboBox6, ComboBox7, ComboBox8, ComboBox9 }.Select(box => box.Text).ToArray();
			if (xing == null || !eastName.funcBazi(shuru))
			{
				return;
			}
			frmMain.NameNum = ComboBox2.SelectedIndex + 1;
			NameShujv.gstrQimingShuRu = shuru;
			string[] pass = ComboBox10.SelectedIndex == 0 ? new[] { "吉" } : new[] { "吉", "半吉" };
			int first = (int)Conversion.Val(ComboBox11.Text), last = (int)Conversion.Val(ComboBox12.Text), count = 0, two = frmMain.NameNum - 1;
			int[] xingBihua = xing.Select(s => int.Parse(s.Split(',')[0])).Concat(new[] { 0 }).ToArray();
			NameShujv.mintQumingBihuashu = new int[NameShujv.cMostMingziZushu, 2];
			NameShujv.mintQumingWugeZuheshu = new int[NameShujv.cMostMingziZushu, 1];
			for (int m1 = 1; m1 <= NameShujv.cMostBihuashu; m1++)
			{
				for (int m2 = two; m2 <= NameShujv.cMostBihuashu * two && count < NameShujv.cMostMingziZushu; m2++)
				{
					nameShujv.subWuge(xingBihua[0], xingBihua[1], m1, m2);
					int[] grids = { NameShujv.IntRengeshu, NameShujv.IntDigeshu, NameShujv.IntWaigeshu, NameShujv.IntZonggeshu };
					CheckBox[] checks = { CheckBox1, CheckBox2, CheckBox3, CheckBox4 };
					if ((first == 0 || first == m1) && (last == 0 || last == Math.Max(m1 * (1 - two), m2)) && (!CheckBox5.Checked || pass.Contains(NameShujv.gstrSancai.Split(',')[0])) &&
						Enumerable.Range(0, 4).All(i => !checks[i].Checked || pass.Contains(ModXmZiliao.gstrGeren81Shu[NameShujv.funcShu81(grids[i]), 0])))
					{
						NameShujv.mintQumingBihuashu[count, 0] = m1;
						NameShujv.mintQumingBihuashu[count, 1] = m2;
						NameShujv.mintQumingWugeZuheshu[count++, 0] = NameShujv.gintXingmingDefen;
					}
				}
			}
			bool[] xi = { EastName.gbximu, EastName.gbxihuo, EastName.gbxitu, EastName.gbxijin, EastName.gbxishui };
			string Zi(int n) => new string(ModHanzi.gstrHanzi[n].Where((zi, i) =>
			{
				string[] shuju = ModHanzi.gstrHanziShuju[n].Split('|')[i].Split(',');
				return (shuju[2] == "通" || shuju[2] == ComboBox1.Text) && xi[Array.IndexOf(NameShujv.mstrSanCaiwx, shuju[1])];
			}).ToArray());
			List<string> names = new List<string>();
			foreach (int k in Enumerable.Range(0, count).OrderByDescending(k => NameShujv.mintQumingWugeZuheshu[k, 0]))
			{
				string a = Zi(NameShujv.mintQumingBihuashu[k, 0]), b = two == 1 ? Zi(NameShujv.mintQumingBihuashu[k, 1]) : "-";
				for (int i = 0; a != "" && b != "" && i < Math.Max(a.Length, b.Length) && names.Count < int.Parse(ComboBox13.Text) * 2; i++)
				{
					if (a[i % a.Length] != b[i % b.Length])
					{
						names.AddRange(new[] { TextBox1.Text.Trim() + a[i % a.Length] + (two == 1 ? b[i % b.Length].ToString() : ""), NameShujv.mintQumingWugeZuheshu[k, 0].ToString() });
					}
				}
			}
			if (names.Count == 0)
			{
				NameShujv.subCuowu("没有合乎条件的名字，请放宽条件。");
				return;
			}
			TempValue.strArray = new string[names.Count / 2, 2];
			for (int i = 0; i < names.Count; i++)
			{
				TempValue.strArray[i / 2, i % 2] = names[i];
			}
			Close();
		}

	}
}
