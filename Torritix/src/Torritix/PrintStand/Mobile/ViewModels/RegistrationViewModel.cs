/*
 * Holds the registration form (User, Password, PasswordAgain, gender), checks it with
 * RegistrationValidator and registers through the users service on a background task. LinkHandlers
 * attaches handlers for registration and auto-login errors, and UnlinkHandlers or Dispose detaches
 * them. The handlersAreLinked flag keeps repeated calls from subscribing twice. Each handler acts
 * only when the status is "not-valid", and then shows the localized messages joined by newlines.
 * Call LinkHandlers before RegisterAsync if service-side errors should be shown.
 */
using System;
using System.Collections.Generic;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;

namespace Torritix.PrintStand.Mobile.ViewModels
{
	public class RegistrationViewModel:IViewModel, IDisposable
	{
		#region Properties and Fields
		
		private RegistrationValidator Validator { get; set; }
		
		public User User { get; set; }
		public string Password { get; set; }
		public string PasswordAgain { get; set; }
		
		private IServiceFactory factory;
		/// <summary>
		/// Validate writes this field, and the task started by RegisterAsync reads it to decide
		/// whether to call the service.
		/// </summary>
		private ValidationResult lastValidationResult;
		public Genders SelectedGender { get; set;}
		private bool handlersAreLinked = false;
		
		/// <summary>
		/// Maps the age-range labels shown to the user to their AgeRanges values.
		/// </summary>
		public static Dictionary<string,AgeRanges> AgeRangeDict = new Dictionary<string, AgeRanges>(){{"-18",AgeRanges.Under_18},
			{"19-25",AgeRanges.From19To25},
			{"26-35",AgeRanges.From26To35},
			{"36-45",AgeRanges.From36To45},
			{"46-55",AgeRanges.From46To55},
			{"56-65",AgeRanges.From56To65},
			{"66-75",AgeRanges.From66To75},
			{"75+",AgeRanges.Over75}};
		
		#endregion
		
		#region Constructors
		
		public RegistrationViewModel(IServiceFactory factory)
		{
			this.factory = factory;
			this.User = new User();
			
			// Validator
			this.Validator = new RegistrationValidator();
		}
		#endregion
		public void LinkHandlers()
		{		
			// Without this flag a second call would subscribe each handler again, and every error
			// would be shown twice.
			if(!handlersAreLinked){
				this.factory.Users.OnInvalidRegister += HandleOnInvalidRegister;
				this.factory.Users.OnRegisterError += HandleOnRegisterError;
				this.factory.Users.OnInvalidAutoLogin += HandleOnInvalidAutoLogin;
				this.factory.Users.OnAutoLoginError += HandleOnAutoLoginError;
				handlersAreLinked = true;
			}
		}
		
		public void UnlinkHandlers()
		{
			if(handlersAreLinked){
				this.factory.Users.OnInvalidRegister -= HandleOnInvalidRegister;
				this.factory.Users.OnRegisterError -= HandleOnRegisterError;
				this.factory.Users.OnInvalidAutoLogin -= HandleOnInvalidAutoLogin;
				this.factory.Users.OnAutoLoginError -= HandleOnAutoLoginError;
				handlersAreLinked = false;
			}
		}
		
		public void Dispose()
		{
			UnlinkHandlers();
			this.factory.Users.OnInvalidRegister -= HandleOnInvalidRegister;
			this.factory.Users.OnRegisterError -= HandleOnRegisterError;
			this.factory.Users.OnInvalidAutoLogin -= HandleOnInvalidAutoLogin;
			this.factory.Users.OnAutoLoginError -= HandleOnAutoLoginError;
		}
		#region Methods
		
		public ValidationResult Validate()
		{
			lastValidationResult = Validator.Validate(this);
			
			return lastValidationResult;
		}
		
		/// <summary>
		/// Validates the fields as they are now first, so a form changed after an earlier check
		/// is judged again.
		/// </summary>
		public System.Threading.Tasks.Task<string> RegisterAsync()
		{
			this.Validate();
			return System.Threading.Tasks.Task.Factory.StartNew(() =>
                                                                  	{
			                                                             	string result = string.Empty;
			                                                             	// An invalid form makes the task return an empty
			                                                             	// string without contacting the service.
			                                                             	if(this.lastValidationResult.IsValid)
			                                                             		result = factory.Users.Register(this.User,new UserCredential(){Password = this.Password,Email = this.User.Email} ,AuthProviders.torritix.ToString());
			                                                             	return result;
		}).ContinueOnCurrentThread((res)=>{
        		// Reading res.Result on a faulted task throws an AggregateException, so the
        		// failure is logged and still reaches the caller.
        		if (res.IsFaulted) {
					factory.Loger.LogExceptionAsync("REGISTER_ERROR",res.Exception);
				}
				return res.Result;
    	});

		}
		
		#endregion
		
		#region Event Handlers
		
		void HandleOnAutoLoginError (List<string> messages, string status)
		{
			// Each message is run through Localized before the messages are joined one per line
			// and shown with a value of 2500.
			if(status == "not-valid")
				factory.Messages.ShowError(string.Join("\n",messages.ConvertAll(LocalizationExtensions.Localized).ToArray()), 2500);

		}
		void HandleOnInvalidRegister (List<string> messages, string status)
		{
			if(status == "not-valid")
				factory.Messages.ShowError(string.Join("\n",messages.ConvertAll(LocalizationExtensions.Localized).ToArray()), 2500);
		}

		void HandleOnInvalidAutoLogin (List<string> messages, string status)
		{
			if(status == "not-valid")
				factory.Messages.ShowError(string.Join("\n",messages.ConvertAll(LocalizationExtensions.Localized).ToArray()), 2500);
		}

		void HandleOnRegisterError (List<string> messages, string status)
		{
			if(status == "not-valid")
				factory.Messages.ShowError(string.Join("\n",messages.ConvertAll(LocalizationExtensions.Localized).ToArray()), 2500);
		}
		
		
		#endregion
	}
}
