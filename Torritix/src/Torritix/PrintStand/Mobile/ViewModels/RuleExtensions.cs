using System;
using Torritix.PrintStand.Mobile.Domain;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Static class that contains extensions method that facilitate the use of lambda expressions for property that implements
	/// specialized RuleBuilders  
	public static class RuleExtensions
	{
		/// 
		/// Sets the RuleSet
		/// 
		/// The rule builder.
		/// 
		/// The rule set name.
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static RuleBuilder<T> InRuleSet<T>(this RuleBuilder<T> builder, string ruleSet)
		{
			// Only the builder's RuleSet field is changed here; it is copied onto the rule when a
			// terminal validator method calls Build, so this must come before that call.
			builder.RuleSet = ruleSet;
			return builder;
		}

		/// 
		/// Set the condition for rule. 
		/// 
		/// The rule builder.
		/// 
		/// The condition.
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static RuleBuilder<T> When<T>(this RuleBuilder<T> builder, Func<T, bool> condition)
		{
			// Build copies the condition onto the rule, so the rule is checked only when it returns true.
			builder.Condition = condition;
			return builder;
		}
		
		/// 
		/// Set the name of the Rule
		/// 
		/// The rule builder.
		/// 
		/// The name.
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static RuleBuilder<T> WithName<T>(this RuleBuilder<T> builder, string name)
		{
			// A non-null name set here replaces the rule's PropertyName in Build, which is the key
			// used in ValidationResult.FieldNames.
			builder.Name = name;
			return builder;
		}

		/// 
		/// Set the message format for the validation.
		/// 
		/// 
		/// The rule builder.
		/// 
		/// 
		/// The format.
		/// 
		/// 
		/// The formater.
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static RuleBuilder<T> WithMessageWithAgrs<T>(this RuleBuilder<T> builder, string format, Func<string, T, string> formater)
		{
			// The formatter gets the raw format and the validated item, so the message can be
			// built from live property values.
			builder.Formatter = new MessageFormatter<T>(format, formater);
			return builder;
		}

		/// 
		/// Set the message for the validation.
		/// 
		/// The rule builder.
		/// 
		/// The message.
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static RuleBuilder<T> WithMessage<T>(this RuleBuilder<T> builder, string message)
		{
			// The lambda returns the format unchanged, so the message is fixed and the item is
			// ignored.
			builder.Formatter = new MessageFormatter<T>(message, (m, k) => m);
			return builder;
		}
	}

	/// 
	/// Static class that contains extensions method that facilitate the use of lambda expressions for property that implements
	/// specialized Property Rules
	public static class PropertyValidators
	{
		/// 
		/// Set the condition for property has a not empty value.
		/// 
		/// <param name="builder">
		/// The builder.
		/// </param>
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static void NotEmpty<T>(this RuleBuilder<T> builder)
		{
			// Each terminal method ends the chain: it creates one rule, registers it on the
			// validator and returns void, so nothing can be chained after it.
			builder.SetRule(new NotEmptyPropertyRule<T>(builder.Name, builder.Property));
			builder.Build();
		}

		/// 
		/// Validate the length of a property with a specific range
		/// 
		/// <param name="builder">
		/// The builder.
		/// </param>
		/// 
		/// <param name="min">
		/// Minimum length
		/// </param>
		/// 
		/// <param name="max">
		/// Maximum length
		/// </param>
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static void Length<T>(this RuleBuilder<T> builder, int min, int max)
		{
			// Only builder.Name is read when the rule is made; a later WithName would be too late,
			// because the chain ends here.
			builder.SetRule(new LengthRule<T>(builder.Name, builder.Property, min, max));
			builder.Build();
		}

		/// 
		/// Validate if property is equal to specific value.
		/// 
		/// 
		/// <param name="builder">
		/// The builder.
		/// </param>
		/// 
		/// <param name="value">
		/// Value to compare with
		/// </param>
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static void IsEqualTo<T>(this RuleBuilder<T> builder, object value)
		{
			// Comparison is value.Equals(extracted), so a null value throws on Validate, and boxed
			// types must match: an int 5 is not equal to a long 5.
			builder.SetRule(new EqualValidator<T>(builder.Name, builder.Property, value));
			builder.Build();
		}
		/// 
		///  Validate if property is not equal to specific value.
		/// 
		/// 
		/// <param name="builder">
		/// The builder.
		/// </param>
		/// 
		/// <param name="value">
		/// Value to compare with
		/// </param>
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static void IsNotEqualTo<T>(this RuleBuilder<T> builder, object value)
		{
			builder.SetRule(new NotEqualValidator<T>(builder.Name, builder.Property, value));
			builder.Build();
		}

		/// 
		/// Valitate if property value is an email
		/// 
		/// <param name="builder">
		/// The builder.
		/// </param>
		/// 
		/// <typeparam name="T">
		/// Concrete type
		/// </typeparam>
		public static void IsEmail<T>(this RuleBuilder<T> builder)
		{
			builder.SetRule(new EmailValidator<T>(builder.Name, builder.Property));
			builder.Build();
		}

		/// 
		/// The validator.
		/// 
		/// <param name="builder">
		/// The builder.
		/// </param>
		/// 
		/// <param name="validationFunc">
		/// The validation func.
		/// </param>
		public static void Validator<T>(this RuleBuilder<T> builder, Func<T, bool> validationFunc)
		{
			// The function receives the whole item, not the extracted property, so it can check
			// several fields together.
			builder.SetRule(new Validator<T>(builder.Name, builder.Property, validationFunc));
			builder.Build();
		}
	}
}
