using System.Reflection;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.ViewModels;

namespace PrintStand.Tests
{
	/// <summary>
	/// Tests that set FactoryFacade.Factory share this collection, so they do not run at the same
	/// time.
	/// </summary>
	[Collection("FactoryFacade")]
	public class ViewModelTests
	{
		/// <summary>
		/// A factory whose string provider answers every string with its own name (EMAIL gives
		/// "EMAIL"); every other member is null.
		/// </summary>
		public class NamedStrings : DispatchProxy
		{
			protected override object Invoke(MethodInfo method, object[] args)
			{
				if (method.Name == "get_Strings")
					return Create<IStringProvider, NamedStrings>();
				return method.ReturnType == typeof(string) ? method.Name.Substring("get_".Length) : null;
			}
		}

		static LoginViewModel NewLoginViewModel()
		{
			FactoryFacade.Factory = DispatchProxy.Create<IServiceFactory, NamedStrings>();
			return new LoginViewModel(FactoryFacade.Factory);
		}

		[Fact]
		public void LoginValidationAcceptsACredentialAndRejectsEmptyFields()
		{
			var model = NewLoginViewModel();

			Assert.True(model.Validate(new UserCredential { Email = "reader@example.com", Password = "longenough" }).IsValid);

			var empty = model.Validate(new UserCredential { Email = "", Password = null });
			Assert.False(empty.IsValid);
			Assert.Equal(new[] { "NOT_EMPTY_ROLE_MESSAGE" }, empty.MessagesForFieldName("EMAIL"));
			Assert.Equal(new[] { "NOT_EMPTY_ROLE_MESSAGE" }, empty.MessagesForFieldName("PASSWORD"));
		}

		[Theory]
		[InlineData("reader.example.com", "longenough", "EMAIL", "NOT_VALID_ROLE_MESSAGE")]
		[InlineData("reader@example.com", "short", "PASSWORD", "PASSWORD_MIN_LENGTH")]
		public void LoginValidationRejectsAMalformedField(string email, string password, string field, string message)
		{
			var result = NewLoginViewModel().Validate(new UserCredential { Email = email, Password = password });

			Assert.False(result.IsValid);
			Assert.Equal(new[] { message }, result.MessagesForFieldName(field));
		}
	}
}
