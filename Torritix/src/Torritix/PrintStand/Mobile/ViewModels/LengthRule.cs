using System;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Property rule that implements the Length validation
	///
	///
	/// <typeparam name="T">
	/// Concrete type
	/// </typeparam>
	public class LengthRule<T> : PropertyRule<T>
	{
		///
		/// Class creator
		/// 
		/// 
		/// The name.
		/// 
		/// 
		/// The property.
		/// 
		/// 
		/// The min.
		/// 
		/// 
		/// The max.
		/// 
		public LengthRule(string name, Func<T, object> property, int min, int max)
			: base(name, property)
		{
			MinLength = min;
			MaxLength = max;
			Formater = new MessageFormatter<T>(Factory.Strings.LENGTH_ROLE_MESSAGE, (m, i) => { return String.Format(m, this.PropertyName, MinLength, MaxLength); });
		}

		///
		/// Property that holds the minimum length
		///
		///
		public int MinLength { get; set; }

		///
		/// Property that holds the maximum length
		///
		///
		public int MaxLength { get; set; }

		///
		/// Implements the validation logic
		///
		///
		/// The item.
		/// 
		public override void Validate(T item)
		{
			Messages.Clear();
			var v = extractor(item);
			string v1 = String.Empty;
			// Null and "" skip the check, so an empty field passes length rules; pair with
			// NotEmpty when it is required.
			if (v == null)
				return;

			if (v is String && (string)v == String.Empty)
				return;

			// Non-string values are measured by their ToString, so 12345 has length 5.
			v1 = v.ToString();
			if (v1.Length < MinLength || v1.Length > MaxLength)
			{
				Messages.Add(Formater.GetMessage(item));
			}
		}
	}
}
