/*
 * Static calendar arrays, set up once by InitializeStatic, plus a month-index helper.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule]
	sealed partial class ModCalendar
	{
		public static int[] gintCldShuju;
		public static string[] gstrCld;
		public static int TurnGetCldXushu(int year, int month)
		{
			// Counts months from the start of 1882: year 1882 month 1 gives 1, and year 2000 month
			// 3 gives 118*12+3 = 1419.
			return (year - 1882) * 12 + month;
		}

		static ModCalendar()
		{
			InitializeStatic();
		}
	}
}
