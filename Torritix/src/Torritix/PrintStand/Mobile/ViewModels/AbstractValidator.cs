using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Abstract type of validator. This defines a abstract container that supports a RuleBuilder and Validaty methods
	/// 
	/// <typeparam name="T">
	/// Concert type. This concrete type will be a ViewModel.
	/// </typeparam>
	public abstract class AbstractValidator<T>
	{
		/// 
		/// Init validator instance
		/// 
		protected AbstractValidator()
		{
			// Rules are kept in the order they were registered, and Validate runs them in that
			// order.
			rules = new List<PropertyRule<T>>();
		}

		/// 
		/// Rules container
		/// 
		List<PropertyRule<T>> rules;

		/// 
		/// Generates a rule buider bundled to a property in concrete type
		/// 
		/// 
		/// The name.
		/// 
		/// 
		/// The property.
		/// 
		public RuleBuilder<T> RuleFor(string name, Func<T, object> property)
		{
			// The builder does nothing until a terminal validator method calls Build; a RuleFor
			// chain without one adds no rule.
			return new RuleBuilder<T>(this, name, property);
		}

		/// 
		/// Contract method for add a property rule
		/// 
		/// 
		/// The rule.
		/// 
		public void AddRule(PropertyRule<T> rule)
		{
			rules.Add(rule);
		}

		/// 
		/// Implements the validation for item
		/// 
		/// 
		/// The item.
		/// 
		public ValidationResult Validate(T item, string ruleSet = null)
		{
			// With a null ruleSet every rule runs, including rules that belong to a set; with a
			// set name only rules of exactly that set run.
			var result = new ValidationResult();
			
			foreach (var rule in rules)
			{
				if (ruleSet != null && ruleSet != rule.RuleSet)
					continue;

				if (!rule.IsConditionSatisfied(item))
					continue;	

				// Rules hold their own Messages, so a validator shared across threads can mix
				// results.
				rule.Validate(item);
				if (!rule.IsValid)
				{
					result.Messages.AddRange(rule.Messages);
					// One field name is added per message, so FieldNames stays index-aligned with
					// Messages, as MessagesForFieldName requires.
					foreach (var message in rule.Messages)
					{
						result.FieldNames.Add(rule.PropertyName);
					}
				}
			}
			return result;
		}
	}
}
