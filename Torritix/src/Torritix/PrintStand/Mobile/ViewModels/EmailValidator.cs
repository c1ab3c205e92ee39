using System;
using System.Text.RegularExpressions;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Property rule that implements the e-mail validation
	///
	/// <typeparam name="T">
	/// Concrete type
	/// </typeparam>
	public class EmailValidator<T> : PropertyRule<T>
	{
		/// 
		/// One "@" between a local part and a dotted domain, no spaces.
		/// 
		static readonly Regex emailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

		public EmailValidator(string name, Func<T, object> extractor)
			: base(name, extractor)
		{
			// No e-mail specific message exists, so the generic "not valid" one is used; it takes
			// only PropertyName as {0}.
			Formater = new MessageFormatter<T>(Factory.Strings.NOT_VALID_ROLE_MESSAGE, (m, i) => { return String.Format(m, this.PropertyName); });
		}

		public override void Validate(T item)
		{
			Messages.Clear();
			var value = extractor(item);
			// Null and "" pass, as in LengthRule; pair with NotEmpty when the field is required.
			if (value == null || (value is String && (string)value == String.Empty))
				return;

			if (!emailPattern.IsMatch(value.ToString()))
				Messages.Add(Formater.GetMessage(item));
		}
	}
}
