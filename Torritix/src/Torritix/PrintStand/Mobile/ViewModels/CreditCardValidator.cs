/*
 * Checks a card number property with the Luhn checksum. Dashes are stripped first, any other
 * non-digit fails at once, and the number passes when its digit sum modulo 10 is zero.
 */
using System;
using System.Linq;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	///Luhn credit card Algorythm
	///<see cref="http://en.wikipedia.org/wiki/Luhn_algorithm"/>
	/// 
	/// <typeparam name="T">
	/// Concrete type
	/// </typeparam>
	public class CreditCardValidator<T> : PropertyRule<T>
	{
		public CreditCardValidator(string name, Func<T, object> prop) : base(name, prop)
		{
			Formater = new MessageFormatter<T>("Invalid Credit Card Number for {0}", (f, i) => {return String.Format(f, PropertyName);});
		}

		public override void Validate(T context)
		{
			Messages.Clear();
			var creditCardNumber = extractor(context);
			// A null value passes with no message.
			if (creditCardNumber == null)
				return;

			var value = creditCardNumber.ToString();
			value = value.Replace("-", String.Empty);
			var sum = 0;
			var alternate = false;
			foreach (var c in value.Reverse())
			{
				if (!Char.IsDigit(c))
				{
					Messages.Add(Formater.GetMessage(context));
					return;
				}

				// Every second digit from the right is doubled, and the loop below adds the digits
				// of the result, so a doubled 7 gives 14 and adds 1+4=5. For "18", the 8 adds 8
				// and the doubled 1 adds 2, giving 10, which is valid.
				var n = (c - '0') * (alternate ? 2 : 1);
				alternate = !alternate;
				for (; n > 0; n /= 10)
					sum += (n % 10);
			}

			if ((sum % 10) != 0)
				Messages.Add(Formater.GetMessage(context));
		}
	}
}
