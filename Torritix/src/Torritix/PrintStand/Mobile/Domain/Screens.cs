namespace Torritix.PrintStand.Mobile.Domain
{
	/// <summary>
	/// The app's screens. The view-model factory and the app name several screens two ways (two
	/// generations of the list); each later name is an alias of the same value, so both reach one
	/// screen.
	/// </summary>
	public enum Screens
	{
		Login,
		LoginForm = Login,
		Register,
		RegistrationForm = Register,
		Logout,
		JustLogout = Logout,
		TitleGrid,
		Titles = TitleGrid,
		IssueGrid,
		Issues = IssueGrid,
		IssueList = IssueGrid,
		PreviewIssuesGrid = IssueGrid,
		MyLibrary,
		Library = MyLibrary,
		Bookmarks,
		IssueDetail,
		Issue = IssueDetail,
		IssueView = IssueDetail,
		Viewer,
		Pdf = Viewer,
		PreviewIssue,
		TableOfContents,
		TOC = TableOfContents,
		RestorePurchases,
		AppSettings,
		SettingsForm = AppSettings,
		Languages,
		ChangeLanguageForm = Languages,
		TermsAndPrivacy,
		TermsOfService = TermsAndPrivacy,
		HTMLDoc,
		Help = HTMLDoc,
		Web = HTMLDoc,
		WebView = HTMLDoc,
		ContactUs,
		SWBReader,
		PublisherInfo,
		Colors,
		NotTranslatedItems,
		Layers,
		WALL_STAND,
	}
}
