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

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			this.FlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel1.AutoScroll = true;
			this.Controls.Add(this.FlowLayoutPanel1);
			this.SizeChanged += new System.EventHandler(this.CustomLabel_SizeChanged);
			this.ResumeLayout(false);
		}
	}
}
