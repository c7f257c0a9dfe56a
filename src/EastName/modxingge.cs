/*
 * Static module of five public strings that any part of the program can set and read; each is null
 * until assigned.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule]
	sealed class modxingge
	{
		public static string gstrXingge;
		public static string gstrXingge_biaomian;
		public static string gstrXingge_liushen;
		public static string gstrXingge_shensha;
		public static string gstrXingge_zonghe;
	}
}
