/*
 * Converts byte counts with integer division: 2047 bytes give 1 KB, and 1048575 bytes give 0 MB.
 */
namespace Torritix.PrintStand.Mobile.Domain
{
	public static class NumberExtensions
	{		
		public static long ToKb (this long inNumber)
		{			
			return inNumber / 1024;
		}
		
		public static long ToMb(this long inNumber)
		{			
			return inNumber / 1048576;
		}
	}
}
