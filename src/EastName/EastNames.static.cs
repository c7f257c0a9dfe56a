/*
 * Declares the shared static state of NameShujv and ModXmZiliao, whose fields the name dialogs
 * read directly. Each class has a static constructor that runs InitStaticFields once before first
 * use, and an instance constructor that reruns setup: NameShujv stores the given main form and
 * calls Fuzhi, and ModXmZiliao calls funcInitShuju. Because the state is static, every instance
 * the dialogs create works on the same fields.
 */
using System.Windows.Forms;

namespace EastName
{
	internal sealed partial class NameShujv
	{
		/// <summary>
		/// FindHomophones scans the ModHanzi tables from 1 up to this value.
		/// </summary>
		public const short cMostBihuashu = 30;

		public static bool bcancel;

		public static int cMostMingziZushu;

		public static bool Errorflag;

		public static bool gbCancel;

		public static bool gbolCancelflag;

		public static bool gbshuruerror;

		public static int gintArray;

		public static int gintBihuashu;

		public static int gintdanfuxing;

		public static int gintfirstmingziBihuashu;

		public static int[] gintGdbihua;

		public static int gintGudingBihuashu;

		public static int gintNameZiShu;

		public static int gintOption;

		public static int[] gintXingmingBihua;

		public static int gintXingmingDefen;

		public static string gstrdanfuxing;

		public static string gstrJiorBanJi;

		public static string gstrlianghaopeizhi;

		public static string[] gstrQimingShuRu;

		public static int[] gstrRWge;

		public static string gstrSancai;

		public static string gstrSancaiWuxing;

		public static string gstrSex;

		public static string gstrText;

		public static int[] gstrTRDge;

		public static string[] gstrWuxing;

		public static string gstrXmfxGengduoXinxi;

		public static string gstrZiyi;

		public static string gstrzjDige;

		public static string gstrzjRenge;

		public static string gstrzjWaige;

		public static string gstrzjZongge;

		public static int IntDigeshu;

		public static int Intflag;

		public static int IntRengeshu;

		public static int IntTiangeshu;

		public static int IntWaigeshu;

		public static int[] intXingBihuashu;

		public static int IntZonggeshu;

		public static int[,] mintQumingBihuashu;

		public static int[,] mintQumingWugeZuheshu;

		public static string[] mstrrenjiguanxi;

		public static string[] mstrSanCaiwx;

		public static string[] ShuziChange;

		public static string[] ShuziWuxing;

		public static string strRichtext2;

		private static frmMain frmMain;

		public NameShujv(frmMain mainForm)
		{
			// Replaces the stored form on every construction, so the latest form passed in wins,
			// whereas EastName keeps the first.
			frmMain = mainForm;
			Fuzhi();
		}

		static NameShujv()
		{
			InitStaticFields();
		}
	}
	internal sealed partial class ModXmZiliao
	{
		public static string[] gintGet3Shuju;

		public static string[,] gstrGeren81Shu;

		public static string[] gstrRenwaigeshj;

		public static string[] gstrSancaishj;

		public ModXmZiliao()
		{
			funcInitShuju();
		}

		static ModXmZiliao()
		{
			InitStaticFields();
		}
	}
}
