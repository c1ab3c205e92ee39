/*
 * Declares the registration form rules: the email must be present and well formed, both names
 * present, the password present with Length(8, 20), the confirmation present in rule set
 * "Screen1", and the two passwords equal.
 */
using Torritix.PrintStand.Mobile.ViewModels;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class RegistrationValidator:AbstractValidator<RegistrationViewModel>
	{
		public RegistrationValidator()
		{
			RuleFor("Email", m=>m.User.Email).NotEmpty();
			RuleFor("Email", m=>m.User.Email).IsEmail();
			RuleFor("First Name", m=>m.User.FirstName).NotEmpty();
			RuleFor("Last Name", m=>m.User.LastName).NotEmpty();
			RuleFor("Password", m=>m.Password).NotEmpty();
			RuleFor("Password", m=>m.Password).Length(8,20);
			RuleFor("Verify Password", m=>m.PasswordAgain).InRuleSet("Screen1").NotEmpty();
			// This rule gets the whole view model, so it can compare Password with PasswordAgain;
			// a failure is reported under "Verify Password".
			RuleFor("Verify Password", m=>m.Password).WithMessage("Passwords don't match").Validator(k=>k.Password == k.PasswordAgain);
		}

	}
}
