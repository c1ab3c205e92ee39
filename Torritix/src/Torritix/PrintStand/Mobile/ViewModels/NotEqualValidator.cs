using System;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Validator for equals rule.
	/// 
	/// <typeparam name="T">
	/// Concrent type.
	/// </typeparam>
	public class NotEqualValidator<T> : PropertyRule<T>
	{
		/// 
		/// Init equals rule
		/// 
		/// 
		/// The name.
		/// 
		/// 
		/// The property.
		/// 
		/// 
		/// The value to compare to.
		/// 
		public NotEqualValidator(string name, Func<T, object> prop, object valueToCompare)
			: base(name, prop)
		{
			ValueToCompare = valueToCompare;
			// The message is formatted from the extracted value, which is read again at format
			// time.
			Formater = new MessageFormatter<T>("{0} should not be equal to {1}", (m, i) => { return String.Format(m, extractor(i), valueToCompare); });
		}

		/// 
		/// Property value to compare
		/// 
		public object ValueToCompare { get; set; }

		/// 
		/// Validate method
		/// 
		/// <param name="context">
		/// The context.
		/// </param>
		public override void Validate(T context)
		{
			Messages.Clear();
			var p = extractor(context);
			// The result is inverted: a message is added only when the values are equal.
			var equals = !ValueToCompare.Equals(p);
			if (!equals)
				Messages.Add(Formater.GetMessage(context));
		}
	}
}
