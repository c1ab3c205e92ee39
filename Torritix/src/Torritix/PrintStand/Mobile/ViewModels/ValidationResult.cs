using System.Collections.Generic;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	///
	/// Contaner for validation results.
	///
	public class ValidationResult
	{
		///
		/// Init ne instance
		///
		public ValidationResult()
		{
			Messages = new List<string>();
			FieldNames = new List<string>();
		}

		///
		/// Validation result messages
		///
		///
		public List<string> Messages { get; set; }

		///
		/// Container of the filed names involved in the failed rules
		///
		public List<string> FieldNames;

		///
		/// Method for retrieving the error for especific field name (property)
		///
		/// 
		/// <param name="filedName">
		/// Property name
		/// </param>
		/// 
		/// <returns>
		/// List of the error messages for the field name
		/// </returns>
		public List<string> MessagesForFieldName(string filedName)
		{
			// Relies on FieldNames[i] matching Messages[i]; if the lists are filled unevenly the
			// indexes drift or run out of range.
			var index = 0;
			var result = new List<string>();
			foreach (var fieldName in FieldNames)
			{
				if (fieldName == filedName)
					result.Add(Messages[index]);

				index++;
			}
			return result;
		}
		
		/// 
		/// Indicates if the validation was successfull
		/// 
		/// 
		/// true if this instance is valid; otherwise, false.
		/// 
		public bool IsValid
		{
			get
			{
				return Messages.Count == 0;
			}
		}
	}
}
