using System;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// This class formats the validation message using a string format and a 
	/// function to invoke with the format.
	///
	///
	/// <typeparam name="T">
	/// Concrete type
	/// </typeparam>
	public class MessageFormatter<T>
	{
		/// 
		/// Creator
		/// 
		/// 
		/// The format.
		/// 
		/// 
		/// The formater func.
		/// 
		public MessageFormatter(string format, Func<string, T, string> formaterFunc)
		{
			Format = format;
			FormaterFunc = formaterFunc;
		}

		/// 
		/// Gets or sets the formater func.
		/// 
		public Func<string, T , string> FormaterFunc { get; set; }

		/// 
		/// Gets or sets the format.
		/// 
		public string Format { get; set; }

		///
		/// Creates a message formatted using the function and the message string format
		///
		///
		/// <param name="item">
		/// Validated item. This parameter is sent to the function for custom cases.
		/// </param>
		/// 
		/// <returns>
		/// formatted message
		/// </returns>
		public string GetMessage(T item)
		{
			try
			{
				return FormaterFunc(Format, item);
			}
			catch(Exception e)
			{
				// The rethrow with throw e resets the stack trace to this line.
				throw e;
			}
		}
		
		/// 
		/// Factory of Message Formatters that do not use in the format nor the args.
		/// 
		/// <typeparam name="T">
		/// Concrete type
		public static MessageFormatter<T> StaticFormater(string message)
		{
			// The format and the item are ignored, and the captured message is always returned.
			return new MessageFormatter<T>(message, (m, k)=> { return message; });
		}

		/// 
		/// Format based on String.Format v2 
		/// 
		/// 
		/// The message.
		/// 
		/// 
		/// The args.
		/// 
		/// 
		/// <typeparam name="T">
		/// Concrete Types
		/// </typeparam>
		public static MessageFormatter<T> StaticFormaterWithArgs(string message, params object [] args)
		{
			// The args are bound when the formatter is created, so the message cannot reflect the
			// item's values.
			return new MessageFormatter<T>(message, (m, k) => { return String.Format(message, args);  });
		}
	}
}
