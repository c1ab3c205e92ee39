using System;

namespace ValvoLin.Utilities.SQLite
{
	/// <summary>
	/// A column that queries fill from a join (e.g. the publication's title of an issue); the app
	/// never sets it itself.
	/// </summary>
	[AttributeUsage (AttributeTargets.Property)]
	public class ReadOnlyAttribute : Attribute
	{
	}
}
