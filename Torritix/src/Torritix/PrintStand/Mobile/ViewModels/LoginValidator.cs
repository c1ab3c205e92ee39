using Torritix.PrintStand.Mobile.Domain;
using static Torritix.PrintStand.Mobile.Services.Utils.FactoryFacade;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class LoginValidator:AbstractValidator<UserCredential>
	{
		public LoginValidator()
		{
			// Field names come from the string provider, so messages name the fields as the
			// login form shows them.
			RuleFor(Factory.Strings.EMAIL, m=>m.Email).NotEmpty();
			RuleFor(Factory.Strings.EMAIL, m=>m.Email).IsEmail();
			RuleFor(Factory.Strings.PASSWORD, m=>m.Password).NotEmpty();
			// The same minimum as at registration; no upper bound is checked at login.
			RuleFor(Factory.Strings.PASSWORD, m=>m.Password).WithMessage(Factory.Strings.PASSWORD_MIN_LENGTH).Length(8, int.MaxValue);
		}
	}
}
