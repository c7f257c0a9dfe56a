/*
 * User control that holds a set of labels and keeps them laid out: setting Labels or resizing the
 * control both call ArrangeLabels, which works from labelCount and the labelItems array.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CustomLabel
{
	public partial class CustomLabel : UserControl
	{
		public CustomLabel()
		{
			//此调用是设计器所必需的。

			InitializeComponent();

		}
		
		public event EventHandler ClickLab;
		private EventHandler clickLabHandler;

		private object labValue;
		/// <summary>
		/// Hidden from the designer's property grid; the property is write-only and just stores the
		/// value in labValue.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public object LabValue
		{
			set
			{
				labValue = value;
			}
		}
		private int labelCount;
		public int Labels
		{
			get
			{
				return labelCount;
			}
			set
			{
				labelCount = value;
				ArrangeLabels();
			}
		}
		private Label[] labelItems;

		private void ArrangeLabels()
		{
			FlowLayoutPanel1.Controls.Clear();
			clickLabHandler ??= (sender, e) => ClickLab?.Invoke(sender, e);
			labelItems = new Label[labelCount];
			for (int i = 0; i < labelCount; i++)
			{
				labelItems[i] = new Label { AutoSize = true, Text = ((string[])labValue)[i], Cursor = Cursors.Hand };
				labelItems[i].Click += clickLabHandler;
				FlowLayoutPanel1.Controls.Add(labelItems[i]);
			}
		}

		private void CustomLabel_SizeChanged(object sender, EventArgs e)
		{
			ArrangeLabels();
		}
	}
}
