/*
 * Holds the global state of the name and chart routines in static fields of EastName, plus
 * ModHanzi's character tables and the values TempValue carries for frmMain. Each class here gets
 * its static defaults from InitStaticFields, which a static constructor runs once before the type
 * is first used. Constructing an EastName records the main form once and reruns five setup
 * routines in a fixed order, and constructing a ModHanzi reruns its twenty table builders. Since
 * the state is static, every rerun acts on the same shared fields.
 */
namespace EastName;

using System;
using System.Windows.Forms;

internal sealed partial class EastName
{
	public const int DD1 = 14;

	public const int DD2 = 8;

	public const int FEILING1 = 12;

	public const int FEILING2 = 10;

	public const int GHEW = 4;

	public const int SHES = 6;

	public const int SHEW = 10;

	public const int SHK = 1;

	public const int SHSH = 1;

	public const int SHUIS = 7;

	public const int SHUIW = 12;

	public const int SWG = 14;

	public const int SWZ = 14;

	public const int SYG = 6;

	public const int SYZ = 5;

	public const short TESTTIME = 10;

	public const int WANG1 = 14;

	public const int WANG2 = 11;

	public const int WANG3 = 8;

	public const int WANG4 = 6;

	public const int WANG5 = 4;

	public const int WANG6 = 3;

	public const int XH = 1;

	public const int XX = 1;

	public const int YJ = 1;

	public const int YTX = 1;

	public const int YUEBENQI = 15;

	public const int YUEYUQI1 = 5;

	public const int YUEYUQI2 = 2;

	public const int ZBHES = 3;

	public const int ZBHEW = 5;

	public const int ZCGY = 3;

	public const int ZHES = 2;

	public const int ZHEW = 4;

	public const int ZHK = 1;

	public const int ZHSH = 1;

	public static string[] ArrDizhi;

	public static string[] ArrJieQi;

	public static string[] ArrLiuShiJiaZi;

	public static float[] ArrNianLiang;

	public static string[] ArrNN;

	public static string[] ArrNri;

	public static string[] ArrNYue;

	public static float[] ArrRiLiang;

	public static float[] ArrShiLiang;

	public static string[] ArrTiangan;

	public static float[] ArrYueLiang;

	public static string[] ArrZhongQi;

	public static string[] BaZi;

	public static int begin_year;

	public static string[,] Cdzhlh;

	public static string[] Cdzhshe;

	public static string[] Cdzhshui;

	public static bool chong24;

	public static bool chong26;

	public static bool chong28;

	public static bool chong46;

	public static bool chong48;

	public static bool chong68;

	public static string[,] Ctgh;

	public static DateTime curdate;

	public static int CurDay;

	public static int Curhour;

	public static int CurMinute;

	public static int CurMonth;

	public static int CurYear;

	public static string[] Cwzhbh;

	public static string[] dayun;

	public static int dayun_day;

	public static int dayun_month;

	public static int dayun_year;

	public static int dqbid;

	public static int dqguand;

	public static int dqjied;

	public static int dqpcaid;

	public static int dqshad;

	public static int dqshangd;

	public static int dqshid;

	public static int dqxiaod;

	public static int dqyind;

	public static int dqzcaid;

	public static bool[] Dzhh;

	public static int[] gBaziShishenDefen;

	public static int[] gBaziWuxingDefen;

	public static int gBaziZongheDefen;

	public static bool[,] gbBaziDizhi;

	public static bool gbBaziHan;

	public static bool gbBaziInfo;

	public static bool gbBaziNuan;

	public static bool gbBaziQing;

	public static bool gbBaziShi;

	public static bool[,] gbBaziTiangan;

	public static bool[] gbBaziWuxingxiji;

	public static bool gbBaziZao;

	public static bool gbBaziZhuo;

	public static bool gbBujiu;

	public static bool gbChenggu;

	public static bool gbDefenYongshen;

	public static bool gberrorShuru;

	public static bool[] gbGanLiuQin;

	public static bool gbHandYongshenflag;

	public static bool[] gbHg;

	public static bool[] gbJx;

	public static bool[] gbKgg;

	public static bool[] gbKw;

	public static bool[,] gbLiuQinWSH;

	public static bool[] gbLsh;

	public static bool gbMoreInfo;

	public static bool gbRegOk;

	public static bool gbSancaiJieshi;

	public static bool[] gbTdg;

	public static bool gbTeshugeju;

	public static bool[] gbTjg;

	public static bool[] gbTyg;

	public static bool[] gbWchg;

	public static bool[] gbXch;

	public static bool gbxibi;

	public static bool gbxiguan;

	public static bool gbxihuo;

	public static bool gbxijie;

	public static bool gbxijin;

	public static bool gbximu;

	public static bool gbxipcai;

	public static bool gbxisha;

	public static bool gbxishang;

	public static bool gbxishi;

	public static bool gbxishui;

	public static bool gbxitu;

	public static bool gbxixiao;

	public static bool gbxiyin;

	public static bool gbxizcai;

	public static bool gbxzInfo;

	public static bool[] gbYdg;

	public static bool[] gbYm;

	public static bool[] gbYr;

	public static bool[] gbZhiLiuQin;

	public static bool gbZhongshenGua;

	public static int gCg;

	public static int GDay;

	public static int gdd;

	public static int gDk;

	public static int gdm;

	public static int gDw;

	public static int gGch;

	public static int gGlsh;

	public static int gGsh;

	public static int gGx;

	public static int gGyg;

	public static int gHg;

	public static int gHl;

	public static int[] gintBaziGan;

	public static int[] gintBaZiNaYinWuhang;

	public static int[] gintBaZiWuhang;

	public static int[] gintBaziZhi;

	public static int gintDay;

	public static int[] gintDizhiWuhang;

	public static int gintGXSh;

	public static int gintHour;

	public static int gintMinute;

	public static int gintMonth;

	public static int[] gintShishenDefen;

	public static int gintSizhuHe;

	public static int[] gintTianganWuhang;

	public static int gintTrueYear;

	public static int gintWeekday;

	public static int gintYear;

	public static int gJosh;

	public static int gJsh;

	public static int gJsha;

	public static int gJx;

	public static int gKgg;

	public static int gKw;

	public static int gLsh;

	public static int GMonth;

	public static int gniangan;

	public static int gnianzhi;

	public static bool[] gnygshk;

	public static int gPm;

	public static int grizhi;

	public static bool[] grsgshk;

	public static int gSf;

	public static int gShb;

	public static int gshigan;

	public static int gshizhi;

	public static int gSm;

	public static string gsNlriye;

	public static int gSqg;

	public static string gsShengxiao;

	public static string[] gsSizhu;

	public static string gstrBaZiFenXi1;

	public static string gstrBaZiFenXi2;

	public static string[,] gstrBazitkdch;

	public static string gstrBaziWXDF;

	public static string gstrChenggugeShuju;

	public static string gstrGuayi;

	public static string gstrHouTianBuJiu;

	public static string gstrJieqi;

	public static string gstrMinggua;

	public static string gstrNianganzhi;

	public static string gStrProname;

	public static string gstrQitaGn;

	public static string gstrRunyue;

	public static string[] gstrShFYongShen;

	public static bool gstrSizhuChunyang;

	public static bool gstrSizhuChunyin;

	public static string[] gstrTGyongshen;

	public static string[] gstrTHyongshen;

	public static string gstrTKDCH;

	public static string gstrWangshuai;

	public static string gstrXingbie;

	public static string gstrXingzuo;

	public static string gstrYangyinli;

	public static string[] gstrYongShen;

	public static string gstrYshFenXi;

	public static int gTdg;

	public static int gTjg;

	public static int gTl;

	public static bool gTryOk;

	public static string gTryTime;

	public static int gTsh;

	public static int gTx;

	public static int gTy;

	public static int gTyg;

	public static int gWchg;

	public static string gwchshWD;

	public static int GWSH;

	public static int gXch;

	public static int gXt;

	public static int gYch;

	public static int gYdg;

	public static int GYear;

	public static int gYm;

	public static int gYr;

	public static bool[] gyrgshk;

	public static int gyuegan;

	public static int gyuezhi;

	public static int gYy;

	public static int gZsh;

	public static bool hai24;

	public static bool hai26;

	public static bool hai28;

	public static bool hai46;

	public static bool hai48;

	public static bool hai68;

	public static int HBi;

	public static int HGuan;

	public static int HJie;

	public static int HPCai;

	public static int HSha;

	public static int HShang;

	public static int HShi;

	public static int HXiao;

	public static int HYin;

	public static int HZCai;

	public static bool[] Idzhshe;

	public static bool[] Idzhshui;

	public static bool[] Igh;

	public static int intMingziFen;

	public static int[] IntMonthday;

	public static int IntMonthDays;

	public static int IntShiGan;

	public static int IntYueGan;

	public static bool[] Iwzhbh;

	public static bool[] Izh;

	public static bool jibijie;

	public static bool jicai;

	public static bool jiguan;

	public static bool jishishang;

	public static bool jiyin;

	public static int jqd;

	public static int jqh;

	public static int jqm;

	public static int jqmm;

	public static string[] LiuqinDayunG;

	public static string[] LiuqinDayunZ;

	public static string[] LiuqinG;

	public static string[,] LiuqinZ;

	public static string[,] LiuShiSiGuaEr;

	public static bool[,] LQG;

	public static bool[,] LQZ;

	public static string[] minggong;

	public static int NDay;

	public static int NMonth;

	public static int NYear;

	public static bool[] nygh;

	public static string Password;

	public static string PcNumber;

	public static int qyy;

	public static int RgDL;

	public static bool SHHC;

	public static int[] SizhuWuhang;

	public static int[] SizhuWuhangYuqi;

	public static string strBaziText;

	public static string strname;

	public static string strRichtext;

	public static string strRunyue;

	public static string strXmfxBaziText;

	public static string strXmfxXzText;

	public static string[] SuiyunBL;

	public static string[] Taiyuan;

	public static bool[,] tganh;

	public static int tWSpoint;

	public static bool unfindmdbflag;

	public static bool[] WSH;

	public static int WSpoint;

	public static bool xibijie;

	public static bool xicai;

	public static bool xiguan;

	public static bool xing24;

	public static bool xing26;

	public static bool xing28;

	public static bool xing46;

	public static bool xing48;

	public static bool xing68;

	public static bool xishishang;

	public static bool xiyin;

	public static int YHBi;

	public static int YHGuan;

	public static int YHJie;

	public static int YHPCai;

	public static int YHSha;

	public static int YHShang;

	public static int YHShi;

	public static int YHXiao;

	public static int YHYin;

	public static int YHZCai;

	public static string[,] ZhCG;

	public static string[,] ZhiCangGan;

	/// <summary>
	/// Static, so one form reference is shared by all EastName instances and the static routines.
	/// </summary>
	private static frmMain frmMain;

	/// <summary>
	/// An instance field, so each construction computes the path again; Application.StartupPath is
	/// the folder of the running executable, and the file name is joined with a backslash, giving a
	/// Windows-style path next to the program.
	/// </summary>
	public string CEPRNSET = Application.StartupPath + "\\EastNameSet.dat";

	/// <summary>
	/// Built the same way as CEPRNSET: a file next to the executable, recomputed per instance.
	/// </summary>
	public string FILE_NAME = Application.StartupPath + "\\wincePnmnet.dat";

	/// <summary>
	/// frmMain's constructor calls this, so every frmMain that is created runs it, including the
	/// ones frmSanCai and frmTongYin build in their static field initializers.
	/// </summary>
	public EastName(frmMain mainForm)
	{
		// Keeps the first main window it is given: the visible one, not the hidden ones the forms build.
		frmMain ??= mainForm;
		// The five setup routines run on every construction, even though the form is stored only
		// the first time, and always in this order; they act on static fields, so reordering them
		// can change what a later routine finds.
		Allvar_init();
		Allvar_init19();
		InitCalendar();
		InitSome();
		initxiyongshen();
	}

	static EastName()
	{
		// Runs once, before the first instance is made or any static member is touched, so
		// InitStaticFields has set the defaults before the instance constructor's routines run.
		InitStaticFields();
	}
}

internal sealed partial class ModHanzi
{
	/// <summary>
	/// FindHomophones reads entries 1 through NameShujv.cMostBihuashu; entry n is a string whose
	/// i-th character pairs with record i of gstrHanziShuju[n].
	/// </summary>
	public static string[] gstrHanzi;

	/// <summary>
	/// Entry n holds '|'-separated records in the same order as the characters of gstrHanzi[n];
	/// FindHomophones strips the tone digits from the text before the first comma of each record
	/// and compares the result.
	/// </summary>
	public static string[] gstrHanziShuju;

	public ModHanzi()
	{
		// All twenty builders run on every ModHanzi construction, and each frmMain creates one.
		funcHanzi1();
		funcHanzi2();
		funcHanzi3();
		funcHanzi4();
		funcHanzi5();
		funcHanzi6();
		funcHanzi7();
		funcHanzi8();
		funcHanzi9();
		funcHanzi10();
		funcHanzi11();
		funcHanzi12();
		funcHanzi13();
		funcHanzi14();
		funcHanzi15();
		funcHanzi16();
		funcHanzi17();
		funcHanzi18();
		funcHanzi19();
		funcHanzi20();
	}

	static ModHanzi()
	{
		// Runs once before ModHanzi is first used, ahead of the instance constructor's builders.
		InitStaticFields();
	}
}

internal sealed class TempValue
{
	/// <summary>
	/// Point sizes for ChangeFontSize, indexed by choice minus one: 1 gives 9, 2 gives 12, 3 gives
	/// 16.
	/// </summary>
	public static int[] ArrFont = { 9, 12, 16 };

	/// <summary>
	/// Rows with the name in column 0 and the score text in column 1, filled by OpenData and
	/// written by SaveData; ShowNames and SaveData treat null as no rows.
	/// </summary>
	public static string[,] strArray;

	public static string[] strText;

	public static string[] strSanCai;

	public static string xingShi;

	public static string name;

	public static int danFuXing;

	public static int mingZiShu;

	public static int[] wuGe;

	public static int[] nameBiHua;

	public static int pnlShowOrHide;
}
