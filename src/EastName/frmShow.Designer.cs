namespace EastName;

using System.Drawing;
using System.Windows.Forms;
using global::EastName.Properties;

partial class frmShow
{
	private ToolStripButton ToolStripButton5;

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
		ToolStrip1 = new ToolStrip();
		ToolStrip1.Items.AddRange(new ToolStripItem[]
		{
			ToolStripButton1 = new ToolStripButton("保存", Resources.SAVE, SaveButton_Click),
			ToolStripButton2 = new ToolStripButton("打印", Resources.PRINT, PrintButton_Click),
			ToolStripButton3 = new ToolStripButton("打印预览", Resources.printview, PrintPreviewButton_Click),
			ToolStripButton4 = new ToolStripButton("页面设置", Resources.pageSetup, PageSetupButton_Click),
			ToolStripSeparator1 = new ToolStripSeparator(),
			ToolStripButton5 = new ToolStripButton("关闭", null, CloseButton_Click)
		});
		rtbShow = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl { Dock = DockStyle.Fill, ReadOnly = true };
		SaveFileDialog1 = new SaveFileDialog { Filter = "文本文件 (*.txt)|*.txt|RTF 文件 (*.rtf)|*.rtf" };
		PrintDialog1 = new PrintDialog();
		PrintDocument1 = new System.Drawing.Printing.PrintDocument();
		PrintDocument1.BeginPrint += PrintDocument1_BeginPrint;
		PrintDocument1.EndPrint += PrintDocument1_EndPrint;
		PrintDocument1.PrintPage += PrintDocument1_PrintPage;
		PageSetupDialog1 = new PageSetupDialog();
		PrintPreviewDialog1 = new PrintPreviewDialog();
		ClientSize = new Size(560, 480);
		Controls.AddRange(new Control[] { rtbShow, ToolStrip1 });
		StartPosition = FormStartPosition.CenterParent;
		Text = "结果";
	}
}
