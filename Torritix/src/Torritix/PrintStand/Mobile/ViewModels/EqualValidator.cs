using System;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Validates if a property is an equal with a specific value
	/// 
	/// <typeparam name="T">
	/// Contrete type
	/// </typeparam>
	public class EqualValidator<T> : PropertyRule<T>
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
		public EqualValidator(string name, Func<T, object> prop, object valueToCompare) : base(name, prop)
		{
			ValueToCompare = valueToCompare;
			// The message shows the current property value, not the property name.
			Formater = new MessageFormatter<T>("{0} should be equal to {1}", (m, i) => { return String.Format(m, extractor(i), valueToCompare); });
		}

		/// 
		/// Gets or sets the value to compare to.
		/// 
		public object ValueToCompare { get; set; }
		
		///  
		/// Validates the specified context.
		/// 
		/// <param name="context">
		/// The context.
		/// </param>
		public override void Validate(T context)
		{
			Messages.Clear();
			var p = extractor(context);
			// ValueToCompare is the receiver, so a null compare value throws, while a null
			// property simply fails.
			var equals = ValueToCompare.Equals(p);
			if (!equals)
				Messages.Add(Formater.GetMessage(context));
		}
	}
}
