namespace EastName;

using System;
using System.Drawing;
using System.Windows.Forms;
using global::EastName.Properties;

partial class frmMain
{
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
		ToolStripMenuItem M(string text, EventHandler click) => new ToolStripMenuItem(text, null, click);
		ToolStripMenuItem Menu(string text, params ToolStripItem[] items) => new ToolStripMenuItem(text, null, items);
		Button B(string text, EventHandler click)
		{
			Button button = new Button { Text = text };
			button.Click += click;
			return button;
		}
		Panel List(Label header, CustomLabel.CustomLabel list, string text, DockStyle dock)
		{
			header.Text = text;
			header.Dock = DockStyle.Top;
			list.Dock = DockStyle.Fill;
			list.ClickLab += CustomLabel_ClickLab;
			Panel panel = new Panel { Dock = dock, Height = 130 };
			panel.Controls.AddRange(new Control[] { list, header });
			return panel;
		}
		components = new System.ComponentModel.Container();
		MenuStrip1 = new MenuStrip();
		MenuStrip1.Items.AddRange(new ToolStripItem[]
		{
			Menu("文件(&F)", M("打开名字", Open_Click), M("保存名字", Save_Click), new ToolStripSeparator(), M("打印预览", PrintPreview_Click), M("页面设置", PageSetup_Click), new ToolStripSeparator(), M("退出", Exit_Click)),
			Menu("起名(&Q)", M("个人起名", QiMing_Click), M("姓名分析", NaneAnalyse_Click), M("公司起名", CompanyEastName_Click), M("公司名分析", CompanyNameAnalyse_Click)),
			Menu("工具(&T)", M("八十一数理", Tool81_Click), M("笔画查字", BiHuaSearch_Click), M("单字笔画", DanZiBiHua_Click), M("字义查询", ZiYiSearch_Click), M("同音字", TongYin_Click), M("三才配置", SanCai_Click), M("人格外格", RenGeWaiGe_Click), M("姓名笔画", XingMingBiHua_Click), new ToolStripSeparator(), M("选项", Selection_Click)),
			Menu("查看(&V)", M("大字体", FontSize3_Click), M("中字体", FontSize2_Click), M("小字体", FontSize1_Click)),
			Menu("姓名学(&X)", M("姓名起源", Xmqy_Click), M("姓名命运", Xmmy_Click), M("五行数字", Wxsz_Click), M("姓名组合", Xmzh_Click), M("数理暗示", Slas_Click), M("五格剖象", Wgpx_Click), M("八十一数理", Shu81_Click), M("天地人三才", Tdr_Click), M("姓名性格", Xmxg_Click), M("起名须知", Qm_Click), M("改名须知", Gm_Click), M("名人姓名", Mr_Click), M("美名赏析", Mm_Click)),
			Menu("国学(&G)", M("了凡四训", Liaofan_Click), M("三世因果经", SanshiYGJ_Click), M("心命歌", Xinmingge_Click), M("二十四孝", Ershisixiao_Click), M("弟子规", Dizigui_Click), M("太上感应篇", TaishangGYP_Click)),
			Menu("帮助(&H)", M("主页", Reserved1_Click), M("论坛", Reserved2_Click), M("关于", About_Click))
		});
		ToolStrip1 = new ToolStrip();
		ToolStrip1.Items.AddRange(new ToolStripItem[]
		{
			new ToolStripButton("打开", Resources.OPEN, Open_Click), new ToolStripButton("保存", Resources.SAVE, Save_Click), new ToolStripSeparator(),
			new ToolStripButton("打印预览", Resources.printview, PrintPreview_Click), new ToolStripButton("页面设置", Resources.pageSetup, PageSetup_Click), new ToolStripSeparator(),
			new ToolStripButton("起名", Resources.pbz, QiMing_Click), new ToolStripButton("姓名分析", Resources.pibazi, NaneAnalyse_Click), new ToolStripButton("关于", Resources.about, About_Click)
		});
		OpenFileDialog1 = new OpenFileDialog();
		SaveFileDialog1 = new SaveFileDialog();
		OpenFileDialog1.Filter = SaveFileDialog1.Filter = "名字文件 (*.txt)|*.txt|所有文件 (*.*)|*.*";
		PrintDocument1 = new System.Drawing.Printing.PrintDocument();
		PrintDocument1.BeginPrint += PrintDocument1_BeginPrint;
		PrintDocument1.PrintPage += PrintDocument1_PrintPage;
		Timer1 = new Timer(components) { Interval = 1000, Enabled = true };
		Timer1.Tick += Timer1_Tick;
		ToolStripStatusLabel2 = new ToolStripStatusLabel();
		ToolStripStatusLabel4 = new ToolStripStatusLabel();
		StatusStrip1 = new StatusStrip();
		StatusStrip1.Items.AddRange(new ToolStripItem[] { new ToolStripStatusLabel("东方姓名"), ToolStripStatusLabel2, new ToolStripStatusLabel { Spring = true }, ToolStripStatusLabel4 });
		TabPage1 = new TabPage("起名分析");
		TabPage1.Controls.AddRange(new Control[] { Button1 = B("个人起名", QiMing_Click), Button2 = B("姓名分析", NaneAnalyse_Click), Button3 = B("公司起名", CompanyEastName_Click), Button4 = B("公司名分析", CompanyNameAnalyse_Click), Button5 = B("姓名笔画", XingMingBiHua_Click), Button6 = B("三才配置", SanCai_Click) });
		TabPage2 = new TabPage("工具");
		TabPage2.Controls.AddRange(new Control[] { Button7 = B("八十一数理", Tool81_Click), Button8 = B("笔画查字", BiHuaSearch_Click), Button9 = B("单字笔画", DanZiBiHua_Click), Button10 = B("字义查询", ZiYiSearch_Click), Button11 = B("同音字", TongYin_Click), Button12 = B("人格外格", RenGeWaiGe_Click) });
		for (int i = 0; i < 6; i++)
		{
			TabPage1.Controls[i].SetBounds(8 + i % 2 * 130, 8 + i / 2 * 32, 124, 28);
			TabPage2.Controls[i].SetBounds(8 + i % 2 * 130, 8 + i / 2 * 32, 124, 28);
		}
		TabControl1 = new TabControl { Dock = DockStyle.Fill };
		TabControl1.TabPages.AddRange(new TabPage[] { TabPage1, TabPage2 });
		Panel1 = new Panel { Dock = DockStyle.Top, Height = 140 };
		Panel1.Controls.Add(TabControl1);
		Panel2 = new Panel { Dock = DockStyle.Fill };
		Panel2.Controls.AddRange(new Control[] { List(Label4 = new Label(), CustomLabel3 = new CustomLabel.CustomLabel(), "评分80以下", DockStyle.Fill), List(Label2 = new Label(), CustomLabel2 = new CustomLabel.CustomLabel(), "评分80–89", DockStyle.Top), List(Label1 = new Label(), CustomLabel1 = new CustomLabel.CustomLabel(), "评分90以上", DockStyle.Top) });
		cboArrFont = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		Panel10 = new Panel { AutoSize = true };
		Panel10.Controls.Add(Button13 = B("选项", SelectionButton_Click));
		FlowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
		FlowLayoutPanel1.Controls.AddRange(new Control[] { Label3 = new Label { Text = "字体", AutoSize = true }, cboArrFont, Button14 = B("大", FontSize3_Click), Button15 = B("中", FontSize2_Click), Button16 = B("小", FontSize1_Click), Panel10 });
		Button13.Width = Button14.Width = Button15.Width = Button16.Width = 40;
		htmlShow = new WebBrowser { Dock = DockStyle.Fill };
		SplitContainer1 = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
		SplitContainer1.Panel1.Controls.AddRange(new Control[] { Panel2, FlowLayoutPanel1, Panel1 });
		SplitContainer1.Panel2.Controls.Add(htmlShow);
		SuspendLayout();
		ClientSize = new Size(960, 640);
		Controls.AddRange(new Control[] { SplitContainer1, ToolStrip1, MenuStrip1, StatusStrip1 });
		MainMenuStrip = MenuStrip1;
		StartPosition = FormStartPosition.CenterScreen;
		Text = "东方姓名";
		Load += frmMain_Load;
		ResumeLayout(false);
		PerformLayout();
		SplitContainer1.SplitterDistance = 290;
	}
}
