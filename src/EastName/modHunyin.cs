/*
 * Six public static strings in a VB standard module, shared program-wide; each stays null until
 * some code assigns it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule]
	sealed class modHunyin
	{

		public static string gstrHunyin;
		public static string gstrHunyin_Fuqi;
		public static string gstrHunyin_Hunyin;
		public static string gstrHunyin_Qita;
		public static string gstrHunyin_YiXing;
		public static string gstrPeiHun;
	}
}
