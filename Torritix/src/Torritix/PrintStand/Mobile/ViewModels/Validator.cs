using System;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Generic validator
	/// 
	/// <typeparam name="T">
	/// Concrete type.
	/// </typeparam>
	public class Validator<T> : PropertyRule<T>
	{
		public Validator(string name, Func<T, object> prop, Func<T, bool> validationFunc)
			: base(name, prop)
		{
			ValidationFunc = validationFunc;
			// The format receives only PropertyName, so only {0} can be used in it.
			Formater = new MessageFormatter<T>(Factory.Strings.NOT_VALID_ROLE_MESSAGE, (m, i) => { return String.Format(m, this.PropertyName); });
		}

		/// 
		/// Gets or sets the validation func.
		/// 
		private Func<T, bool> ValidationFunc { get; set; }

		/// 
		/// Validation implementation
		/// 
		/// 
		/// The item.
		/// 
		public override void Validate(T context)
		{
			Messages.Clear();
			// The rule never calls extractor; only the function's result on the whole item counts.
			if (!ValidationFunc(context))
				Messages.Add(Formater.GetMessage(context));
		}
	}
}
