/*
 * Formats a date as a two-digit day, month and year separated by dots.
 */
using System;

namespace Torritix.PrintStand.Mobile.Domain
{
	public static class DateTimeExtensions
	{
		public static string ToFenvovelString(this DateTime inDate)
		{
			return inDate.ToString("dd.MM.yy");
		}
	}
}
