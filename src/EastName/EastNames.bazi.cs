// The birth chart (八字): the tables it reads and the chart of one birth; and the articles.
namespace EastName;

using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

internal sealed partial class EastName
{
	private static void InitStaticFields()
	{
		gbSancaiJieshi = true;
		gbMoreInfo = true;
		gbBaziInfo = true;
		gbxzInfo = true;
	}

	private void Allvar_init()
	{
		ArrTiangan = "甲乙丙丁戊己庚辛壬癸".Select(c => c.ToString()).ToArray();
		ArrDizhi = "子丑寅卯辰巳午未申酉戌亥".Select(c => c.ToString()).ToArray();
	}

	// The 五行 of each 天干 and 地支, as indexes over 木火土金水.
	private void Allvar_init19()
	{
		gintTianganWuhang = new[] { 0, 0, 1, 1, 2, 2, 3, 3, 4, 4 };
		gintDizhiWuhang = new[] { 4, 2, 0, 0, 2, 1, 1, 2, 3, 3, 2, 4 };
	}

	private void InitCalendar()
	{
		ArrNYue = "正二三四五六七八九十冬腊".Select(c => c + "月").ToArray();
		ArrNri = Enumerable.Range(1, 30).Select(d => d == 20 ? "二十" : d == 30 ? "三十" : "初十廿"[(d - 1) / 10] + "一二三四五六七八九十"[(d - 1) % 10].ToString()).ToArray();
	}

	private void InitSome()
	{
		ArrLiuShiJiaZi = Enumerable.Range(0, 60).Select(i => ArrTiangan[i % 10] + ArrDizhi[i % 12]).ToArray();
	}

	private void initxiyongshen()
	{
		gbximu = gbxihuo = gbxitu = gbxijin = gbxishui = false;
		gstrYongShen = new string[0];
	}

	// The chart of a birth from the texts 性别, 历法 (公历/农历), 年, 月, 日, 时, 分, 闰月 (否/是): the
	// four pillars, 生肖, 农历 date, 五行 counts, day-master strength, the 喜 elements and the star
	// sign. False after a message when the date does not exist.
	public bool funcBazi(string[] shuru)
	{
		int[] n = shuru.Skip(2).Take(5).Select(int.Parse).ToArray();
		gstrXingbie = shuru[0];
		gstrYangyinli = shuru[1];
		strRunyue = shuru[7];
		ChineseLunisolarCalendar nongli = new ChineseLunisolarCalendar();
		DateTime date;
		try
		{
			int leap = shuru[1] == "农历" ? nongli.GetLeapMonth(n[0]) : 0;
			if (strRunyue == "是" && leap != n[1] + 1)
			{
				NameShujv.subCuowu(n[0] + "年没有闰" + ArrNYue[n[1] - 1] + "。");
				return false;
			}
			date = shuru[1] == "农历" ? nongli.ToDateTime(n[0], leap > 0 && (n[1] >= leap || strRunyue == "是") ? n[1] + 1 : n[1], n[2], n[3], n[4], 0, 0) : new DateTime(n[0], n[1], n[2], n[3], n[4], 0);
		}
		catch (ArgumentOutOfRangeException)
		{
			NameShujv.subCuowu("没有这一天，请检查出生的年月日。");
			return false;
		}
		GYear = date.Year;
		GMonth = date.Month;
		GDay = date.Day;
		// The year changes at 立春, the month at each 节; the day counts from 2000-01-01, 戊午 (number
		// 54 of the sixty), and 23:00 starts the next day's 子 hour.
		int year = GYear - (GMonth < 2 || GMonth == 2 && GDay < ModCalendar.gintCldShuju[ModCalendar.TurnGetCldXushu(GYear, 2)] ? 1 : 0);
		int month = GDay < ModCalendar.gintCldShuju[ModCalendar.TurnGetCldXushu(GYear, GMonth)] ? (GMonth + 11) % 12 : GMonth % 12;
		int day = ((date.Date - new DateTime(2000, 1, 1)).Days + (date.Hour == 23 ? 1 : 0)) % 60 + 114, hour = (date.Hour + 1) / 2 % 12;
		gintBaziGan = new[] { (year - 4) % 10, ((year - 4) % 5 * 2 + 2 + (month + 10) % 12) % 10, day % 10, (day % 5 * 2 + hour) % 10 };
		gintBaziZhi = new[] { (year - 4) % 12, month, day % 12, hour };
		gsSizhu = Enumerable.Range(0, 4).Select(i => ArrTiangan[gintBaziGan[i]] + ArrDizhi[gintBaziZhi[i]]).ToArray();
		gsShengxiao = "鼠牛虎兔龙蛇马羊猴鸡狗猪"[gintBaziZhi[0]].ToString();
		NYear = nongli.GetYear(date);
		NMonth = nongli.GetMonth(date);
		NDay = nongli.GetDayOfMonth(date);
		int runyue = nongli.GetLeapMonth(NYear);
		gsNlriye = ArrLiuShiJiaZi[(NYear - 4) % 60] + "年" + (NMonth == runyue ? "闰" : "") + ArrNYue[NMonth - (runyue > 0 && NMonth >= runyue ? 2 : 1)] + ArrNri[NDay - 1];
		// The day stem is strong when its own and its generating element make half the eight.
		gBaziWuxingDefen = new int[5];
		for (int i = 0; i < 4; i++)
		{
			gBaziWuxingDefen[gintTianganWuhang[gintBaziGan[i]]]++;
			gBaziWuxingDefen[gintDizhiWuhang[gintBaziZhi[i]]]++;
		}
		int rizhu = gintTianganWuhang[gintBaziGan[2]];
		bool qiang = gBaziWuxingDefen[rizhu] + gBaziWuxingDefen[(rizhu + 4) % 5] >= 4;
		bool[] xi = new bool[5];
		foreach (int w in qiang ? new[] { rizhu + 1, rizhu + 2, rizhu + 3 } : new[] { rizhu, rizhu + 4 })
		{
			xi[w % 5] = true;
		}
		gbximu = xi[0];
		gbxihuo = xi[1];
		gbxitu = xi[2];
		gbxijin = xi[3];
		gbxishui = xi[4];
		gstrWangshuai = qiang ? "身强" : "身弱";
		string[] wx = NameShujv.mstrSanCaiwx;
		gstrYongShen = Enumerable.Range(0, 5).Where(i => xi[i]).Select(i => wx[i]).ToArray();
		int[] qi = { 20, 19, 21, 20, 21, 22, 23, 23, 23, 24, 23, 22 };
		gstrXingzuo = "摩羯水瓶双鱼白羊金牛双子巨蟹狮子处女天秤天蝎射手摩羯".Substring((GDay >= qi[GMonth - 1] ? GMonth : GMonth - 1) * 2, 2) + "座";
		strXmfxBaziText = "八字：" + string.Join(" ", gsSizhu) + "\r\n公历：" + date.ToString("yyyy-MM-dd HH:mm") + "，农历：" + gsNlriye + "，生肖：" + gsShengxiao +
			"\r\n五行：" + string.Join(" ", wx.Select((w, i) => w + gBaziWuxingDefen[i])) + "\r\n日主" + gsSizhu[2][0] + wx[rizhu] + "，" + gstrWangshuai + "，喜用：" + string.Join("、", gstrYongShen) + "\r\n";
		strXmfxXzText = "星座：" + gstrXingzuo + "\r\n";
		return true;
	}

	// The 姓名学 and 国学 articles, shown in the main window from the Html folder beside the program.
	private static void subHtml(string name) => frmMain.htmlShow.Navigate(Application.StartupPath + "\\Html\\" + name + ".htm");

	public static void subLiaofan() => subHtml("Liaofan");

	public static void SubSanshiYGJ() => subHtml("SanshiYGJ");

	public static void Xinmingge() => subHtml("Xinmingge");

	public static void SubErshisixiao() => subHtml("Ershisixiao");

	public static void SubDizigui() => subHtml("Dizigui");

	public static void SubTaishangGYP() => subHtml("TaishangGYP");

	public static void subXmqy() => subHtml("Xmqy");

	public static void subXmmy() => subHtml("Xmmy");

	public static void subWxsz() => subHtml("Wxsz");

	public static void subXmzh() => subHtml("Xmzh");

	public static void subSlas() => subHtml("Slas");

	public static void subWgpx() => subHtml("Wgpx");

	public static void sub81shu() => subHtml("Shu81");

	public static void subTdr() => subHtml("Tdr");

	public static void subXmxg() => subHtml("Xmxg");

	public static void subQm() => subHtml("Qm");

	public static void subGm() => subHtml("Gm");

	public static void subMr() => subHtml("Mr");

	public static void subMm() => subHtml("Mm");
}
