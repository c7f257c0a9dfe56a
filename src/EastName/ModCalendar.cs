/*
 * Static calendar arrays, set up once by InitializeStatic, plus a month-index helper.
 */
using System;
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

		// The day of month m on which its 节 falls, in Beijing time, for 1882–2100: the sun's apparent
		// longitude reaches 285° + 30°·(m − 1).
		private static void InitializeStatic()
		{
			gstrCld = new[] { "小寒", "立春", "惊蛰", "清明", "立夏", "芒种", "小暑", "立秋", "白露", "寒露", "立冬", "大雪" };
			gintCldShuju = new int[TurnGetCldXushu(2100, 12) + 1];
			DateTime j2000 = new DateTime(2000, 1, 1, 12, 0, 0);
			for (int year = 1882; year <= 2100; year++)
			{
				for (int month = 1; month <= 12; month++)
				{
					double target = (285 + 30 * (month - 1)) % 360, d = (new DateTime(year, month, 6) - j2000).TotalDays;
					for (int i = 0; i < 4; i++)
					{
						d += ((target - funcTaiyangHuangjing(d)) % 360 + 540) % 360 - 180;
					}
					gintCldShuju[TurnGetCldXushu(year, month)] = j2000.AddDays(d).AddHours(8).Day;
				}
			}
		}

		// The sun's apparent longitude in degrees, d days after J2000 (a low-precision formula).
		private static double funcTaiyangHuangjing(double d)
		{
			double t = d / 36525, r = Math.PI / 180, m = (357.52911 + 35999.05029 * t) * r;
			double l = 280.46646 + 36000.76983 * t + (1.914602 - 0.004817 * t) * Math.Sin(m) + 0.019993 * Math.Sin(2 * m) + 0.000289 * Math.Sin(3 * m);
			return l - 0.00569 - 0.00478 * Math.Sin((125.04 - 1934.136 * t) * r);
		}
	}
}
