using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	partial class AboutBox : Form
	{
		public AboutBox()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();


			// These assignments must follow InitializeComponent, which creates the labels and text
			// box they write to.
			this.Text = string.Format("关于 {0} ", AssemblyTitle);
			LabelProductName.Text = AssemblyProduct;
			// The version shown is this fixed text, not the AssemblyVersion property.
			LabelVersion.Text = string.Format("版本 {0}", "V2009 Build 12.16");
			LabelCopyright.Text = AssemblyCopyright;
			LabelCompanyName.Text = "示例研究室";
			// The \r\n pairs split the contact text into separate lines.
			TextBoxContact.Text = "联系方式\r\n\r\n电子邮件：mail@sample-studio.example\r\n示例网主页：www.sample-studio.example\r\n示例网论坛：bbs.sample-studio.example";
		}

		#region 程序集特性访问器

		public string AssemblyTitle
		{
			get { return Attr<System.Reflection.AssemblyTitleAttribute>()?.Title; }
		}

		public string AssemblyVersion
		{
			get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}

		public string AssemblyDescription
		{
			get { return Attr<System.Reflection.AssemblyDescriptionAttribute>()?.Description; }
		}

		public string AssemblyProduct
		{
			get { return Attr<System.Reflection.AssemblyProductAttribute>()?.Product; }
		}

		public string AssemblyCopyright
		{
			get { return Attr<System.Reflection.AssemblyCopyrightAttribute>()?.Copyright; }
		}

		public string AssemblyCompany
		{
			get { return Attr<System.Reflection.AssemblyCompanyAttribute>()?.Company; }
		}

		private static T Attr<T>() where T : Attribute
		{
			return (T)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(T));
		}
		#endregion

		//Required by the Windows Form Designer
		private IContainer components;
		private System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
		private System.Windows.Forms.Label LabelProductName;
		private System.Windows.Forms.Label LabelVersion;
		private System.Windows.Forms.Label LabelCopyright;
		private System.Windows.Forms.Label LabelCompanyName;
		private System.Windows.Forms.TextBox TextBoxContact;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.PictureBox LogoPictureBox;
		private void OKButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
