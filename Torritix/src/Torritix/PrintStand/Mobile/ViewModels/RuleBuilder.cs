using System;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// This class builds rules using a <see ref="RuleExtensions"/> to configure the properties.
	/// 
	/// <typeparam name="T">
	/// Concrete type
	/// </typeparam>
	public class RuleBuilder<T>
	{
		#region Constructors and Destructors

		/// 
		/// Rule builder
		/// 
		/// 
		/// The holder.
		/// 
		/// 
		/// The name.
		/// 
		/// 
		/// The property.
		/// 
		public RuleBuilder(AbstractValidator<T> holder, string name, Func<T , object> property)
		{
			this.Holder = holder;
			this.Name = name;
			this.Property = property;
		}
		#endregion

		#region  Public Methods and Operators

		/// 
		/// Gets or sets the formatter.
		/// 
		public MessageFormatter<T> Formatter { get; set; }

		/// 
		/// Gets or sets the condition.
		/// 
		public Func<T, bool> Condition { get; set; }

		/// 
		/// The holder.
		/// 
		public AbstractValidator<T> Holder;

		/// 
		/// The rt.
		/// 
		PropertyRule<T> rt;

		/// 
		/// Name of the property
		/// 
		public string Name;

		/// 
		/// Holder of the property value extractor
		/// 
		public Func<T, object> Property;

		/// 
		/// The rule set.
		/// 
		public string RuleSet;

		/// 
		/// The set rule.
		/// 
		/// 
		/// The rule.
		/// 
		public void SetRule(PropertyRule<T> rule)
		{
			this.rt = rule;
		}
		/// 
		/// The build.
		/// 
		public void Build()
		{
			// Build copies the builder's settings onto rt, so SetRule must run first or this
			// throws on a null rt.
			this.rt.RuleSet = RuleSet;
			// Without a name the rule keeps the name it was constructed with.
			if (Name != null)
				rt.PropertyName = Name;

			// A null Formatter keeps the rule's own default message.
			if (Formatter != null)
				this.rt.Formater = Formatter;

			if (Condition != null)
				this.rt.Contidion = Condition;

			Holder.AddRule(this.rt);
		}
		#endregion
	}
}
