using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CustomLabel
{
	public partial class CustomLabel : UserControl
	{
		//组件设计器所必需的
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1;

		private System.Windows.Forms.Label Label1 = new System.Windows.Forms.Label();
		private System.Windows.Forms.Label Label2 = new System.Windows.Forms.Label();
	}
}
