// The naming rules: strokes of a name, the five grids, 三才, the score and the result texts, and
// the tables they read (the 81 numbers, 三才 and 人格–外格 relations computed from 生克).
namespace EastName;

using System;
using System.Linq;
using Microsoft.VisualBasic;

internal sealed partial class NameShujv
{
	private static void InitStaticFields()
	{
		ShuziWuxing = new[] { "水", "木", "木", "火", "火", "土", "土", "金", "金", "水" };
		mstrSanCaiwx = new[] { "木", "火", "土", "金", "水" };
		mstrrenjiguanxi = new[] { "比和，同气相助", "相生，前者生助后者", "相克，前者克制后者", "相克，后者克制前者", "相生，后者生助前者" };
		gstrdanfuxing = "欧阳 司马 诸葛 上官 东方 司徒 慕容 皇甫";
		cMostMingziZushu = 100;
	}

	// Resets the working values of one analysis.
	private void Fuzhi()
	{
		gbshuruerror = false;
		gstrText = "";
		gintXingmingBihua = new int[4];
		gintdanfuxing = gintNameZiShu = 0;
		IntTiangeshu = IntRengeshu = IntDigeshu = IntWaigeshu = IntZonggeshu = gintXingmingDefen = 0;
		gstrSancai = gstrSancaiWuxing = "";
	}

	// A number over 81 counts as n − 80.
	public static int funcShu81(int n)
	{
		while (n > 81)
		{
			n -= 80;
		}
		return n;
	}

	// The 五行 of a number by its last digit, as an index over 木火土金水.
	public static int funcWuxing(int n) => Array.IndexOf(mstrSanCaiwx, ShuziWuxing[n % 10]);

	// How b stands to a over 木火土金水: 0 比和, 1 a 生 b, 2 a 克 b, 3 b 克 a, 4 b 生 a.
	public static int funcGuanxi(int a, int b) => (b - a + 5) % 5;

	// The strokes of a character and its record 拼音,五行,性别,字义; 0 and null when the data lacks it.
	public static int funcBihua(char zi, out string shuju)
	{
		for (int n = 1; n <= cMostBihuashu; n++)
		{
			int i = ModHanzi.gstrHanzi[n].IndexOf(zi);
			if (i >= 0)
			{
				shuju = ModHanzi.gstrHanziShuju[n].Split('|')[i];
				return n;
			}
		}
		shuju = null;
		return 0;
	}

	// Reads a whole number from text; outside 1..max it says what to fix and gives 0.
	public static int funcShuru(string text, string what, int max)
	{
		int.TryParse(text, out int n);
		if (n < 1 || n > max)
		{
			subCuowu("请输入" + what + "（1–" + max + "）。");
			return 0;
		}
		return n;
	}

	// Says what to fix in the input.
	public static void subCuowu(string text)
	{
		Interaction.MsgBox(text, MsgBoxStyle.Exclamation, "输入有误");
	}

	// Each character's record 笔画,拼音,五行,性别,字义, or null after a message when the text is empty or holds
	// a character the data lacks.
	public static string[] funcZiShuju(string text)
	{
		text = text.Trim();
		string[] shuju = new string[text.Length];
		for (int i = 0; i < text.Length; i++)
		{
			int n = funcBihua(text[i], out string zi);
			if (n == 0)
			{
				subCuowu("字库中没有“" + text[i] + "”，请换一个字。");
				return null;
			}
			shuju[i] = n + "," + zi;
		}
		if (text == "")
		{
			subCuowu("请输入汉字。");
			return null;
		}
		return shuju;
	}

	// Strokes of a name into gintXingmingBihua, then its five grids. fuxing 0 finds a compound
	// surname by gstrdanfuxing; shoudong holds strokes chosen by hand (0 = from the data). A wrong
	// name or a character the data lacks sets gbshuruerror and gstrText.
	public bool funcXingming(string name, int fuxing, int[] shoudong)
	{
		Fuzhi();
		name = name.Trim();
		gintNameZiShu = name.Length;
		gintdanfuxing = fuxing != 0 ? fuxing : name.Length > 2 && gstrdanfuxing.Split(' ').Contains(name.Substring(0, 2)) ? 2 : 1;
		int ming = name.Length - gintdanfuxing;
		if (ming < 1 || ming > 2)
		{
			gstrText = "请输入姓加一到两个字的名。";
		}
		for (int i = 0; i < name.Length && gstrText == ""; i++)
		{
			gintXingmingBihua[i] = shoudong != null && shoudong[i] > 0 ? shoudong[i] : funcBihua(name[i], out _);
			if (gintXingmingBihua[i] == 0)
			{
				gstrText = "字库中没有“" + name[i] + "”，请选择它的笔画数。";
			}
		}
		gbshuruerror = gstrText != "";
		if (!gbshuruerror)
		{
			int x = gintdanfuxing;
			subWuge(gintXingmingBihua[0], x == 2 ? gintXingmingBihua[1] : 0, gintXingmingBihua[x], ming == 2 ? gintXingmingBihua[x + 1] : 0);
		}
		return !gbshuruerror;
	}

	// The five grids, 三才 and the score from the strokes (xing2 0 for a single surname, ming2 0 for a
	// single given name).
	public void subWuge(int xing1, int xing2, int ming1, int ming2)
	{
		IntTiangeshu = xing2 == 0 ? xing1 + 1 : xing1 + xing2;
		IntRengeshu = (xing2 == 0 ? xing1 : xing2) + ming1;
		IntDigeshu = ming2 == 0 ? ming1 + 1 : ming1 + ming2;
		IntZonggeshu = xing1 + xing2 + ming1 + ming2;
		IntWaigeshu = IntTiangeshu + IntDigeshu - IntRengeshu;
		int tian = funcWuxing(IntTiangeshu), ren = funcWuxing(IntRengeshu), di = funcWuxing(IntDigeshu);
		gstrSancaiWuxing = mstrSanCaiwx[tian] + mstrSanCaiwx[ren] + mstrSanCaiwx[di];
		gstrSancai = ModXmZiliao.gstrSancaishj[25 * tian + 5 * ren + di];
		gintXingmingDefen = new[] { IntRengeshu, IntDigeshu, IntWaigeshu, IntZonggeshu }.Sum(n => funcDefen(ModXmZiliao.gstrGeren81Shu[funcShu81(n), 0])) + funcDefen(gstrSancai.Split(',')[0]);
	}

	private static int funcDefen(string jixiong) => jixiong == "吉" ? 20 : jixiong == "半吉" ? 10 : 0;

	// A line per character of text: its strokes and 五行, from its funcZiShuju record.
	public static string funcZiBihuaText(string text, string[] shuju) => string.Concat(shuju.Select((s, i) => text.Trim()[i] + "：" + s.Split(',')[0] + "画，五行" + s.Split(',')[2] + "\r\n"));

	// The analysis of the name funcXingming last read: strokes, grids, and each character's 五行,
	// 拼音 and 字义, the chart and the star sign as the 选项 flags choose.
	public string funcFenxiText(string name)
	{
		string text = "姓名：" + name + "\r\n笔画：" + string.Join(" ", name.Select((zi, i) => zi + gintXingmingBihua[i].ToString())) + "\r\n", more = "";
		foreach (char zi in name)
		{
			more += !EastName.gbMoreInfo ? "" : funcBihua(zi, out string s) == 0 ? zi + "：字库中没有\r\n" : zi + "：" + s.Split(',')[0] + "，五行" + s.Split(',')[1] + "，字义：" + s.Split(',')[3] + "\r\n";
		}
		return text + funcWugeText(more + (EastName.gbBaziInfo ? EastName.strXmfxBaziText : "") + (EastName.gbxzInfo ? EastName.strXmfxXzText : ""));
	}

	// One number's line: its 五行, 吉凶 and meaning.
	public static string funcShuText(string name, int n) => name + "：" + n + "（" + ShuziWuxing[n % 10] + "）" + ModXmZiliao.gstrGeren81Shu[funcShu81(n), 0] + "，" + ModXmZiliao.gstrGeren81Shu[funcShu81(n), 1] + "\r\n";

	// The five grids, 三才 (with its explanation when gbSancaiJieshi), the 人外 relation, more, and the
	// score.
	public string funcWugeText(string more = "")
	{
		string[] sancai = gstrSancai.Split(',');
		return funcShuText("天格", IntTiangeshu) + funcShuText("人格", IntRengeshu) + funcShuText("地格", IntDigeshu) + funcShuText("外格", IntWaigeshu) + funcShuText("总格", IntZonggeshu) +
			"三才：" + gstrSancaiWuxing + "，" + sancai[0] + (EastName.gbSancaiJieshi ? "。" + sancai[1] : "") + "\r\n" +
			"人格与外格：" + ModXmZiliao.gstrRenwaigeshj[5 * funcWuxing(IntWaigeshu) + funcWuxing(IntRengeshu)].Split(',')[1] + "\r\n" + more +
			"姓名评分：" + gintXingmingDefen + "分\r\n";
	}
}

internal sealed partial class ModXmZiliao
{
	private static void InitStaticFields()
	{
		gstrGeren81Shu = new string[82, 2];
		gstrSancaishj = new string[125];
		gstrRenwaigeshj = new string[25];
	}

	// The 81 numbers, and the 三才 (25·天 + 5·人 + 地) and 人格–外格 (5·外 + 人) relations over 木火土金水: 相生 or 比和
	// is good, 相克 bad.
	private void funcInitShuju()
	{
		string[] shu = ("吉,万物开泰，天地始成|凶,混沌未定，分离动摇|吉,进取如意，名利双收|凶,困苦艰难，万事难成|吉,阴阳和合，福寿绵长|吉,天德地祥，家门隆昌" +
			"|吉,刚毅果断，独立权威|吉,意志坚定，勤勉发展|凶,兴尽凶始，穷乏困苦|凶,万事终局，空虚无依|吉,草木逢春，稳健兴家|凶,薄弱无力，谋事难成" +
			"|吉,智略超群，才艺出众|凶,沦落天涯，孤独忧愁|吉,福寿圆满，德望兼备|吉,贵人得助，厚重载德|吉,刚强突破，权威显达|吉,有志竟成，经商有道" +
			"|凶,风云蔽月，多难障碍|凶,屋下藏金，非业破运|吉,明月中天，独立权威|凶,秋草逢霜，怀才不遇|吉,旭日东升，壮丽壮观|吉,家门余庆，白手成家" +
			"|吉,资性英敏，才能奇特|凶,变怪奇异，波澜重叠|半吉,欲望无止，自我强烈|凶,家亲缘薄，离乱漂泊|吉,智谋优秀，财力归集|半吉,吉凶参半，得失相伴" +
			"|吉,智勇得志，名利双收|吉,宝马金鞍，侥幸多望|吉,旭日升天，家门隆昌|凶,破家亡身，灾祸不断|吉,温和平静，文艺技艺|凶,波澜重叠，沉浮万状" +
			"|吉,权威显达，忠实热诚|半吉,意志薄弱，艺道有成|吉,富贵荣华，德泽四方|凶,投机冒险，退守保安|吉,纯阳独秀，德高望重|凶,博识多能，难以专精" +
			"|凶,散财破产，外祥内苦|凶,烦闷苦难，事不如意|吉,顺风扬帆，新生泰和|凶,罗网系身，载宝沉舟|吉,开花结果，权威进取|吉,德智兼备，为人师表" +
			"|半吉,吉凶难分，随境转变|凶,一成一败，晚景凄凉|半吉,盛衰交加，波澜起伏|吉,先见之明，理想实现|凶,外观隆昌，内里忧患|凶,多难辛苦，难得安宁" +
			"|半吉,外美内苦，善恶难辨|凶,历尽艰辛，事与愿违|吉,寒雪青松，日后发达|半吉,先苦后甘，晚运渐佳|凶,寒蝉悲风，缺乏耐力|凶,争名夺利，黑暗无光" +
			"|吉,名利双收，繁荣富贵|凶,基础虚弱，艰难困苦|吉,万物化育，繁荣之象|凶,骨肉分离，孤独悲愁|吉,家运隆昌，富贵长寿|凶,进退维谷，内外不和" +
			"|吉,顺风通达，家道繁昌|吉,思虑周详，发明创造|凶,动摇不安，常陷逆境|凶,惨淡经营，忧愁困苦|半吉,吉凶参半，唯赖勇气|凶,外表幸福，内里凄凉" +
			"|半吉,志高力微，守成得安|凶,沉沦逆境，坐食山空|半吉,守则可安，进则多失|凶,倾覆离散，骨肉分离|半吉,家庭有悦，先甘后苦|半吉,祸福参半，晚景凄凉" +
			"|凶,挽回乏力，不得信任|凶,辛苦不绝，早入隐遁|吉,还原复始，万物回春").Split('|');
		for (int n = 1; n <= 81; n++)
		{
			gstrGeren81Shu[n, 0] = shu[n - 1].Split(',')[0];
			gstrGeren81Shu[n, 1] = shu[n - 1].Split(',')[1];
		}
		string[] wx = NameShujv.mstrSanCaiwx;
		for (int i = 0; i < 125; i++)
		{
			int tian = i / 25, ren = i / 5 % 5, di = i % 5, g1 = NameShujv.funcGuanxi(tian, ren), g2 = NameShujv.funcGuanxi(ren, di);
			int bad = (g1 == 2 || g1 == 3 ? 1 : 0) + (g2 == 2 || g2 == 3 ? 1 : 0);
			gstrSancaishj[i] = new[] { "吉", "半吉", "凶" }[bad] + ",天格" + wx[tian] + "与人格" + wx[ren] + NameShujv.mstrrenjiguanxi[g1] + "；人格" + wx[ren] + "与地格" + wx[di] + NameShujv.mstrrenjiguanxi[g2];
		}
		for (int i = 0; i < 25; i++)
		{
			int g = NameShujv.funcGuanxi(i / 5, i % 5);
			gstrRenwaigeshj[i] = (g == 2 || g == 3 ? "凶" : "吉") + ",外格" + wx[i / 5] + "与人格" + wx[i % 5] + NameShujv.mstrrenjiguanxi[g];
		}
	}
}
