/*
 * Main window of the name program: its click handlers either call static EastName routines or open
 * modal dialogs, most of which receive this form, and it shows loaded names in three score bands.
 * Names live in TempValue.strArray as name/score rows; OpenData fills it from a tab-separated
 * file, SaveData writes it back in that layout, and ShowNames rebuilds the three CustomLabel lists
 * and the status count from it. The font list filled on load supplies the family that
 * ChangeFontSize applies to the three lists.
 */
namespace EastName;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Security.Permissions;
using System.Windows.Forms;

public partial class frmMain : Form
{
	private IContainer components;

	private MenuStrip MenuStrip1;

	private ToolStripMenuItem ToolStripMenuItem1;

	private ToolStripMenuItem ToolStripMenuItem2;

	private Panel Panel1;

	private ToolStripMenuItem ToolStripMenuItem3;

	private ToolStripMenuItem ToolStripMenuItem4;

	private ToolStripMenuItem ToolStripMenuItem5;

	private ToolStripMenuItem ToolStripMenuItem6;

	private ToolStripSeparator ToolStripSeparator1;

	private ToolStripMenuItem ToolStripMenuItem7;

	private ToolStripMenuItem ToolStripMenuItem8;

	private ToolStripMenuItem ToolStripMenuItem9;

	private ToolStripMenuItem ToolStripMenuItem10;

	private ToolStripMenuItem ToolStripMenuItem11;

	private ToolStripMenuItem ToolStripMenuItem12;

	private ToolStripMenuItem ToolStripMenuItem13;

	private ToolStripMenuItem ToolStripMenuItem14;

	private ToolStripMenuItem ToolStripMenuItem15;

	private ToolStripMenuItem ToolStripMenuItem16;

	private ToolStripMenuItem ToolStripMenuItem17;

	private ToolStripMenuItem ToolStripMenuItem18;

	private ToolStripMenuItem ToolStripMenuItem19;

	private ToolStripMenuItem ToolStripMenuItem20;

	private ToolStripMenuItem ToolStripMenuItem21;

	private ToolStripMenuItem ToolStripMenuItem22;

	private ToolStripMenuItem ToolStripMenuItem23;

	private ToolStripMenuItem ToolStripMenuItem24;

	private ToolStripMenuItem ToolStripMenuItem25;

	private ToolStripMenuItem ToolStripMenuItem26;

	private ToolStripMenuItem ToolStripMenuItem27;

	private ToolStripMenuItem ToolStripMenuItem28;

	private ToolStripMenuItem ToolStripMenuItem29;

	private ToolStripMenuItem ToolStripMenuItem30;

	private ToolStripMenuItem ToolStripMenuItem31;

	private ToolStripMenuItem ToolStripMenuItem32;

	private ToolStripSeparator ToolStripSeparator2;

	private ToolStripMenuItem ToolStripMenuItem33;

	private ToolStripMenuItem ToolStripMenuItem34;

	private ToolStrip ToolStrip1;

	private ToolStripButton ToolStripButton1;

	private ToolStripButton ToolStripButton2;

	private OpenFileDialog OpenFileDialog1;

	private SaveFileDialog SaveFileDialog1;

	private ToolStripMenuItem ToolStripMenuItem35;

	private ToolStripSeparator ToolStripSeparator3;

	private ToolStripMenuItem ToolStripMenuItem36;

	private ToolStripMenuItem ToolStripMenuItem37;

	private PrintDialog PrintDialog1;

	private PrintDocument PrintDocument1;

	private PrintPreviewDialog PrintPreviewDialog1;

	private PageSetupDialog PageSetupDialog1;

	private ToolStripSeparator ToolStripSeparator4;

	private ToolStripButton ToolStripButton3;

	private ToolStripButton ToolStripButton4;

	private ToolStripSeparator ToolStripSeparator5;

	private ToolStripButton ToolStripButton5;

	private ToolStripButton ToolStripButton6;

	private Timer Timer1;

	private StatusStrip StatusStrip1;

	private ToolStripStatusLabel ToolStripStatusLabel1;

	private ToolStripStatusLabel ToolStripStatusLabel2;

	private ToolStripStatusLabel ToolStripStatusLabel3;

	private ToolStripStatusLabel ToolStripStatusLabel4;

	private ToolStripMenuItem ToolStripMenuItem38;

	private ToolStripMenuItem ToolStripMenuItem39;

	private ToolStripMenuItem ToolStripMenuItem40;

	private ToolStripMenuItem ToolStripMenuItem41;

	private ToolStripMenuItem ToolStripMenuItem42;

	private ToolStripMenuItem ToolStripMenuItem43;

	private ToolStripMenuItem ToolStripMenuItem44;

	private ToolStripMenuItem ToolStripMenuItem45;

	private ToolStripMenuItem ToolStripMenuItem46;

	private ToolStripMenuItem ToolStripMenuItem47;

	private ToolStripMenuItem ToolStripMenuItem48;

	private ToolStripMenuItem ToolStripMenuItem49;

	private ToolStripMenuItem ToolStripMenuItem50;

	private Panel Panel2;

	private TabControl TabControl1;

	private TabPage TabPage1;

	private TabPage TabPage2;

	private Button Button1;

	private Button Button2;

	private Button Button3;

	private Button Button4;

	private Button Button5;

	private Button Button6;

	private Button Button7;

	private Button Button8;

	private Button Button9;

	private Button Button10;

	private Button Button11;

	private Button Button12;

	private Panel Panel3;

	private Panel Panel4;

	private Panel Panel5;

	private CustomLabel.CustomLabel CustomLabel1;

	private Panel Panel6;

	private Panel Panel7;

	private CustomLabel.CustomLabel CustomLabel2;

	private SplitContainer SplitContainer1;

	private Panel Panel8;

	private Panel Panel9;

	private ComboBox cboArrFont;

	private Label Label1;

	private Label Label2;

	private Panel Panel10;

	private Label Label3;

	private Button Button13;

	/// <summary>
	/// Public browser control; the print preview and page setup handlers use its own dialogs rather
	/// than PrintDocument1.
	/// </summary>
	public WebBrowser htmlShow;

	private FlowLayoutPanel FlowLayoutPanel1;

	private Button Button14;

	private Button Button15;

	private Button Button16;

	private Panel Panel11;

	private CustomLabel.CustomLabel CustomLabel3;

	private Panel Panel12;

	private Label Label4;

	private ToolStripMenuItem ToolStripMenuItem51;

	private ToolStripButton ToolStripButton7;

	private string textValue1;

	private string textValue2;

	/// <summary>
	/// Reset to 0 by BeginPrint at the start of each print job.
	/// </summary>
	private int printPageNumber;

	/// <summary>
	/// Static, so every frmMain, including ones other forms create, reads and writes the same value
	/// through NameNum; it starts at 2.
	/// </summary>
	private static int nameNum = 2;

	private string textValue3;

	/// <summary>
	/// Constructing it runs ModHanzi's twenty funcHanzi calls each time a frmMain is made.
	/// </summary>
	private ModHanzi modHanzi = new ModHanzi();

	public frmMain()
	{
		InitializeComponent();
		// The object is dropped at once; the call is made for its constructor, which stores this
		// form in EastName only if no form is stored yet and reruns EastName's five setup
		// routines.
		new EastName(this);
	}

	public int NameNum
	{
		get
		{
			return nameNum;
		}
		set
		{
			nameNum = value;
		}
	}

	public ComboBox CboArrFont
	{
		get
		{
			return cboArrFont;
		}
		set
		{
			cboArrFont = value;
		}
	}

	private void Liaofan_Click(object sender, EventArgs e)
	{
		// This handler and the ones down to Mm_Click each call one static EastName routine with no
		// arguments.
		EastName.subLiaofan();
	}

	private void SanshiYGJ_Click(object sender, EventArgs e)
	{
		EastName.SubSanshiYGJ();
	}

	private void Xinmingge_Click(object sender, EventArgs e)
	{
		EastName.Xinmingge();
	}

	private void Ershisixiao_Click(object sender, EventArgs e)
	{
		EastName.SubErshisixiao();
	}

	private void Dizigui_Click(object sender, EventArgs e)
	{
		EastName.SubDizigui();
	}

	private void TaishangGYP_Click(object sender, EventArgs e)
	{
		EastName.SubTaishangGYP();
	}

	private void Xmqy_Click(object sender, EventArgs e)
	{
		EastName.subXmqy();
	}

	private void Xmmy_Click(object sender, EventArgs e)
	{
		EastName.subXmmy();
	}

	private void Wxsz_Click(object sender, EventArgs e)
	{
		EastName.subWxsz();
	}

	private void Xmzh_Click(object sender, EventArgs e)
	{
		EastName.subXmzh();
	}

	private void Slas_Click(object sender, EventArgs e)
	{
		EastName.subSlas();
	}

	private void Wgpx_Click(object sender, EventArgs e)
	{
		EastName.subWgpx();
	}

	private void Shu81_Click(object sender, EventArgs e)
	{
		EastName.sub81shu();
	}

	private void Tdr_Click(object sender, EventArgs e)
	{
		EastName.subTdr();
	}

	private void Xmxg_Click(object sender, EventArgs e)
	{
		EastName.subXmxg();
	}

	private void Qm_Click(object sender, EventArgs e)
	{
		EastName.subQm();
	}

	private void Gm_Click(object sender, EventArgs e)
	{
		EastName.subGm();
	}

	private void Mr_Click(object sender, EventArgs e)
	{
		EastName.subMr();
	}

	private void Mm_Click(object sender, EventArgs e)
	{
		EastName.subMm();
	}

	private void Selection_Click(object sender, EventArgs e)
	{
		// Unlike the other dialogs, frmSelection gets no reference to this form;
		// SelectionButton_Click opens it the same way.
		new frmSelection().ShowDialog();
	}

	private void About_Click(object sender, EventArgs e)
	{
		new AboutBox().ShowDialog();
	}

	private void Open_Click(object sender, EventArgs e)
	{
		OpenData();
	}

	private void Save_Click(object sender, EventArgs e)
	{
		SaveData();
	}

	private void Exit_Click(object sender, EventArgs e)
	{
		// Application.ExitThread ends the message loop of the current thread and closes its
		// windows, rather than calling Close on this form.
		Application.ExitThread();
	}

	private void PrintPreview_Click(object sender, EventArgs e)
	{
		// Shows the WebBrowser's own preview of the page it has loaded.
		htmlShow.ShowPrintPreviewDialog();
	}

	private void PageSetup_Click(object sender, EventArgs e)
	{
		htmlShow.ShowPageSetupDialog();
	}

	private void QiMing_Click(object sender, EventArgs e)
	{
		// ShowDialog blocks until the naming dialog closes; ShowNames then redraws from whatever
		// TempValue.strArray holds at that point.
		new frmQiMing(this).ShowDialog();
		ShowNames();
	}

	/// <summary>
	/// Each of these one-line handlers opens a modal dialog given this form and does nothing after
	/// it closes.
	/// </summary>
	private void NaneAnalyse_Click(object sender, EventArgs e) => new frmNaneAnalyse(this).ShowDialog();

	private void CompanyEastName_Click(object sender, EventArgs e) => new frmCompanyEastName(this).ShowDialog();

	private void CompanyNameAnalyse_Click(object sender, EventArgs e) => new frmCompanyNameAnalyse(this).ShowDialog();

	private void Tool81_Click(object sender, EventArgs e) => new frm81(this).ShowDialog();

	private void BiHuaSearch_Click(object sender, EventArgs e) => new frmBiHuaSearch(this).ShowDialog();

	private void DanZiBiHua_Click(object sender, EventArgs e) => new frmDanZiBiHua(this).ShowDialog();

	private void ZiYiSearch_Click(object sender, EventArgs e) => new frmZiYiSearch(this).ShowDialog();

	private void TongYin_Click(object sender, EventArgs e) => new frmTongYin(this).ShowDialog();

	private void SanCai_Click(object sender, EventArgs e) => new frmSanCai(this).ShowDialog();

	private void RenGeWaiGe_Click(object sender, EventArgs e) => new frmRenGeWaiGe(this).ShowDialog();

	private void XingMingBiHua_Click(object sender, EventArgs e) => new frmXingMingBiHua(this).ShowDialog();

	private void SelectionButton_Click(object sender, EventArgs e)
	{
		new frmSelection().ShowDialog();
	}

	private void Reserved1_Click(object sender, EventArgs e)
	{
	}

	private void Reserved2_Click(object sender, EventArgs e)
	{
	}

	private void PrintDocument1_BeginPrint(object sender, PrintEventArgs e)
	{
		printPageNumber = 0;
	}

	private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
	{
	}

	private void FontSize3_Click(object sender, EventArgs e)
	{
		// The number is a 1-based index into TempValue.ArrFont: 3 picks 16, 2 picks 12, 1 picks 9.
		ChangeFontSize(3);
	}

	private void FontSize2_Click(object sender, EventArgs e)
	{
		ChangeFontSize(2);
	}

	private void FontSize1_Click(object sender, EventArgs e)
	{
		ChangeFontSize(1);
	}

	private void frmMain_Load(object sender, EventArgs e)
	{
		// FontFamily.Families returns the installed font families; their names fill the list that
		// ChangeFontSize reads.
		foreach (FontFamily family in FontFamily.Families)
		{
			cboArrFont.Items.Add(family.Name);
		}
		// Preselects the form's own font family, so ChangeFontSize uses it until another is
		// picked.
		cboArrFont.SelectedItem = Font.FontFamily.Name;
		// Shows whatever TempValue.strArray holds when the form loads; with null it shows three
		// empty lists and a count of 0.
		ShowNames();
	}

	private void Timer1_Tick(object sender, EventArgs e)
	{
		// HH gives a 24-hour clock; the label changes only as often as Timer1 ticks.
		ToolStripStatusLabel4.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
	}

	private void CustomLabel_ClickLab(object sender, EventArgs e)
	{
		// The second argument 1 selects a different frmNaneAnalyse constructor; the clicked
		// label's text, a name from one of the lists, is handed over through TxtName_, and the
		// cast throws if sender is not a Label.
		frmNaneAnalyse form = new frmNaneAnalyse(this, 1);
		form.TxtName_ = ((Label)sender).Text;
		form.ShowDialog();
	}

	// Puts each name of TempValue.strArray into the list of its score band.
	public void ShowNames()
	{
		List<string>[] bands = { new List<string>(), new List<string>(), new List<string>() };
		// A null array counts as zero rows.
		int count = TempValue.strArray == null ? 0 : TempValue.strArray.GetLength(0);
		for (int i = 0; i < count; i++)
		{
			// Conversion.Val reads the leading number of the text and gives 0 when there is none,
			// so a blank or non-numeric score lands in the lowest band.
			double score = Microsoft.VisualBasic.Conversion.Val(TempValue.strArray[i, 1]);
			// Bands: 90 and up go to 0, 80 up to below 90 go to 1, the rest to 2; e.g. 90 gives 0,
			// 89.5 gives 1, 79 gives 2.
			bands[score >= 90 ? 0 : score >= 80 ? 1 : 2].Add(TempValue.strArray[i, 0]);
		}
		CustomLabel.CustomLabel[] lists = { CustomLabel1, CustomLabel2, CustomLabel3 };
		for (int i = 0; i < 3; i++)
		{
			// Each CustomLabel gets its band's names and their count; CustomLabel1 shows the top
			// band.
			lists[i].LabValue = bands[i].ToArray();
			lists[i].Labels = bands[i].Count;
		}
		// The status count is the total over all three bands.
		ToolStripStatusLabel2.Text = "名字：" + count + " 个";
	}

	private void OpenData()
	{
		if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		// Whitespace-only lines are dropped before the array is sized, so every row holds a real
		// entry.
		string[] lines = Array.FindAll(File.ReadAllLines(OpenFileDialog1.FileName), line => line.Trim() != "");
		// Replaces the previous array outright; names loaded earlier are discarded.
		TempValue.strArray = new string[lines.Length, 2];
		for (int i = 0; i < lines.Length; i++)
		{
			// Each line is name, tab, score; a line without a tab gets score "0", and fields after
			// the second are ignored, e.g. A, tab, 95, tab, x gives name A and score 95.
			string[] parts = lines[i].Split('\t');
			TempValue.strArray[i, 0] = parts[0].Trim();
			TempValue.strArray[i, 1] = parts.Length > 1 ? parts[1].Trim() : "0";
		}
		ShowNames();
	}

	private void SaveData()
	{
		if (SaveFileDialog1.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		List<string> lines = new List<string>();
		// The null check sits in the loop condition, so a null array writes an empty file instead
		// of throwing.
		for (int i = 0; TempValue.strArray != null && i < TempValue.strArray.GetLength(0); i++)
		{
			// Writes the same tab-separated layout that OpenData reads, so a saved file reloads
			// into the same rows.
			lines.Add(TempValue.strArray[i, 0] + "\t" + TempValue.strArray[i, 1]);
		}
		File.WriteAllLines(SaveFileDialog1.FileName, lines);
	}

	private void ChangeFontSize(int size)
	{
		// size must be 1 to 3 or the ArrFont lookup throws; the family comes from the combo box's
		// current text, and the size is in points.
		Font font = new Font(cboArrFont.Text, TempValue.ArrFont[size - 1]);
		// One Font object is shared by all three lists.
		CustomLabel1.Font = font;
		CustomLabel2.Font = font;
		CustomLabel3.Font = font;
	}
}
