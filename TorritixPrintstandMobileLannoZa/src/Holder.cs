/*
 * Wraps a .NET value in a Java object for Android APIs.
 */
using Android.Runtime;

namespace Torritix.Printstand.Mobile.LannoZa
{
	public class Holder<T>
		: Java.Lang.Object
	{
		public Holder(T value)
		{
			this.Value = value;
		}

		public T Value { get; private set; }
	}
}
