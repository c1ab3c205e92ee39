using System;
using System.Collections.Generic;
using System.Linq;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Abstract base class that represents a simple rule used to validate a property.
	///
	/// <typeparam name="T">
	/// Concrete type
	/// </typeparam>
	public abstract class PropertyRule<T>
	{
		#region Members
		
		/// 
		/// Property name
		/// 
		protected string name;

		/// 
		/// Static default condition
		/// 
		static Func<T, bool> defaultCondition = delegate(T k) { return true; };

		/// 
		/// The extractor.
		/// 
		protected Func<T, object> extractor;

		#endregion

		#region Constructors and Destructors
		
		/// 
		/// Implements the validation
		/// 
		/// <param name="item">
		/// The item.
		/// </param>
		public abstract void Validate(T item);

		/// <summary>
		///  Init a new instance.
		/// 
		/// </summary>
		/// <param name="name">
		/// Name of the property
		/// </param>
		/// <param name="property">
		/// Func that extracts the property value from item
		/// </param>
		public PropertyRule(string name,  Func<T, object> property, Func<T, bool> condition = null)
		{
			// The condition parameter is never passed by the derived rules shown, so they always
			// start with defaultCondition.
			this.PropertyName = name;
			Messages = new List<string>();
			this.extractor = property;
			// Null falls back to a shared delegate that always returns true, so
			// IsConditionSatisfied never calls a null delegate.
			Contidion = condition ?? defaultCondition;
		}
		#endregion

		#region  Public Methods and Operators

		/// 
		/// Gets or sets the message formater.
		/// 
		public MessageFormatter<T> Formater { get; set; }

		/// 
		/// Gets the messages.
		/// 
		/// 
		/// The messages.
		/// 
		public List<string> Messages { get; protected set; }

		/// 
		/// Name of the property
		/// 
		/// 
		public string PropertyName
		{
			get { return name; }
			set { name = value; }
		}

		///
		/// Indicates if the property is valid by the rules
		///
		/// 
		/// true if is valid; otherwise, false.
		/// 
		public virtual bool IsValid
		{
			get
			{
				// Valid only reflects the last Validate call; every rule clears Messages first.
				return Messages.Count == 0;
			}
		}

		/// 
		/// Gets or sets the rule set.
		/// 
		public string RuleSet { get; set; }

		/// 
		/// Evaluates the condition for applying validation on the current item
		/// 
		/// <param name="item">
		/// Validation item.
		/// </param>
		/// 
		/// <returns>
		/// true if validation for this item should be evaluated
		/// </returns>
		public bool IsConditionSatisfied(T item)
		{
			return Contidion(item);
		}

		///
		/// Condition property
		///
		///
		public Func<T, bool> Contidion { get; set; }

		#endregion
	}
}
