/*
 * Rule that fails when the extracted value is null or an empty string. Its message is the
 * not-empty text formatted with the rule's name.
 */
using System;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	///Property rule that imlentes a not empty validation
	///
	///
	///<typeparam name="T">
	///Concrete type
	///</typeparam>
	public class NotEmptyPropertyRule<T> : PropertyRule<T>
	{
		public NotEmptyPropertyRule(string name, Func<T, object> extractor)
			: base(name, extractor)
		{
			Formater = MessageFormatter<T>.StaticFormaterWithArgs(Factory.Strings.NOT_EMPTY_ROLE_MESSAGE, name);
		}

		public override void Validate(T item)
		{
			Messages.Clear();
			var value = extractor(item);
			// Non-string values, such as zero, pass as long as they are not null.
			if (value == null || ((value is String) && String.IsNullOrEmpty(value as String)))
				Messages.Add(Formater.GetMessage(item));
		}
	}
}
