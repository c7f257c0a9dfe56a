/*
 * Result window that shows text in a printable rich text box and can save, print, preview and set
 * up pages. The constructor builds the controls and then runs InitForm. Toolbar buttons hand off
 * to SaveText, PrintText, ShowPrintPreview and ShowPageSetup, printPosition is reset to 0 when
 * each print job begins, and closing only hides the window.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	public partial class frmShow : Form
	{
		public frmShow()
		{
			InitializeComponent();
			// InitForm runs only after InitializeComponent has created the controls.
			InitForm();
		}

		//Required by the Windows Form Designer
		private IContainer components;
		/// <summary>
		/// The setter only swaps the field's reference; the control already placed on the form
		/// stays where it is.
		/// </summary>
		public RichTextBoxPrintCtrl.RichTextBoxPrintCtrl txtShow
		{
			get
			{
				return rtbShow;
			}
			set
			{
				rtbShow = value;
			}
		}
		private System.Windows.Forms.ToolStrip ToolStrip1;
		private System.Windows.Forms.ToolStripButton ToolStripButton1;
		private System.Windows.Forms.ToolStripButton ToolStripButton2;
		private System.Windows.Forms.ToolStripButton ToolStripButton3;
		private System.Windows.Forms.ToolStripButton ToolStripButton4;
		private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog1;
		private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbShow;
		private System.Windows.Forms.StatusStrip StatusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel4;
		private int printPosition;
		private System.Windows.Forms.PrintDialog PrintDialog1;
		private System.Drawing.Printing.PrintDocument PrintDocument1;
		private System.Windows.Forms.PageSetupDialog PageSetupDialog1;
		private System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1;
		private void CloseButton_Click(object sender, EventArgs e)
		{
			// Hide keeps the form and its text alive, so the same instance can be shown again.
			this.Hide();
		}
		private void SaveButton_Click(object sender, EventArgs e)
		{
			SaveText();
		}
		private void PrintButton_Click(object sender, EventArgs e)
		{
			PrintText();
		}

		private void PrintPreviewButton_Click(object sender, EventArgs e)
		{
			ShowPrintPreview();
		}
		private void PageSetupButton_Click(object sender, EventArgs e)
		{
			ShowPageSetup();
		}
		private void PrintDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Reset at the start of every job on PrintDocument1, so a new job does not carry over
			// the value left by the previous one.
			printPosition = 0;
		}

		private void PrintDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
		}

		private void ShowPageSetup()
		{
			PageSetupDialog1.ShowDialog();
		}

		private void ShowPrintPreview()
		{
			PrintPreviewDialog1.ShowDialog();
		}

		private void InitForm()
		{
			PrintDialog1.Document = PrintDocument1;
			PrintPreviewDialog1.Document = PrintDocument1;
			PageSetupDialog1.Document = PrintDocument1;
		}

		private void SaveText()
		{
			if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			if (SaveFileDialog1.FileName.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
			{
				rtbShow.SaveFile(SaveFileDialog1.FileName);
			}
			else
			{
				System.IO.File.WriteAllText(SaveFileDialog1.FileName, rtbShow.Text);
			}
		}

		private void PrintText()
		{
			if (PrintDialog1.ShowDialog() == DialogResult.OK)
			{
				PrintDocument1.Print();
			}
		}

		private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			printPosition = rtbShow.Print(printPosition, rtbShow.TextLength, e);
			e.HasMorePages = printPosition < rtbShow.TextLength;
		}

		private static frmShow shared;

		// Shows a result text in the one reused result window, as a dialog.
		public static void ShowText(string text)
		{
			if (shared == null || shared.IsDisposed)
			{
				shared = new frmShow();
				// Mono keeps a modal form's loop running when it is only hidden; a dialog result ends it.
				shared.VisibleChanged += (sender, e) => shared.DialogResult = shared.Visible ? DialogResult.None : DialogResult.Cancel;
			}
			shared.rtbShow.Text = text;
			shared.ShowDialog();
		}
	}
}
