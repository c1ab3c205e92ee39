#pragma warning disable 1591

namespace Torritix.Printstand.Mobile.LannoZa {
	
	
	/// <summary>
	///  Wrapper class for all resource IDs in the assembly
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::ValvoLin.PushSharp.MonoDroid.Resource.String.library_name = global::Torritix.Printstand.Mobile.LannoZa.Resource.String.library_name;
		}
		
		public partial class Animation {
			
			// aapt resource value: 0x7f040000
			public const int abc_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_slide_in_bottom = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_slide_in_top = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_slide_out_bottom = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_slide_out_top = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int activity_slide_in_from_left = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int activity_slide_in_from_right = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int activity_slide_out_to_left = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int activity_slide_out_to_right = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int com_mixpanel_android_fade_in = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int com_mixpanel_android_fade_out = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int com_mixpanel_android_slide_down = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int controls_annotation_toolbar_hide = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int controls_annotation_toolbar_show = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int fade_in_dialog = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int fade_out_dialog = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int fade_slide_in = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int fade_slide_out = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int slide_in = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int slide_in_left_to_rigt = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int slide_in_top = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int slide_out = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int slide_out_right_to_left = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int slide_out_top = 2130968600;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public partial class Array {
			
			// aapt resource value: 0x7f0d0003
			public const int age_range = 2131558403;
			
			// aapt resource value: 0x7f0d0000
			public const int age_range_map = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int Language = 2131558401;
			
			// aapt resource value: 0x7f0d0002
			public const int languageAlias = 2131558402;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f01000f
			public const int actionBarDivider = 2130771983;
			
			// aapt resource value: 0x7f010010
			public const int actionBarItemBackground = 2130771984;
			
			// aapt resource value: 0x7f01000e
			public const int actionBarSize = 2130771982;
			
			// aapt resource value: 0x7f01000c
			public const int actionBarSplitStyle = 2130771980;
			
			// aapt resource value: 0x7f01000b
			public const int actionBarStyle = 2130771979;
			
			// aapt resource value: 0x7f010008
			public const int actionBarTabBarStyle = 2130771976;
			
			// aapt resource value: 0x7f010007
			public const int actionBarTabStyle = 2130771975;
			
			// aapt resource value: 0x7f010009
			public const int actionBarTabTextStyle = 2130771977;
			
			// aapt resource value: 0x7f01000d
			public const int actionBarWidgetTheme = 2130771981;
			
			// aapt resource value: 0x7f010016
			public const int actionButtonStyle = 2130771990;
			
			// aapt resource value: 0x7f010047
			public const int actionDropDownStyle = 2130772039;
			
			// aapt resource value: 0x7f01004e
			public const int actionLayout = 2130772046;
			
			// aapt resource value: 0x7f010011
			public const int actionMenuTextAppearance = 2130771985;
			
			// aapt resource value: 0x7f010012
			public const int actionMenuTextColor = 2130771986;
			
			// aapt resource value: 0x7f01003c
			public const int actionModeBackground = 2130772028;
			
			// aapt resource value: 0x7f01003b
			public const int actionModeCloseButtonStyle = 2130772027;
			
			// aapt resource value: 0x7f01003e
			public const int actionModeCloseDrawable = 2130772030;
			
			// aapt resource value: 0x7f010040
			public const int actionModeCopyDrawable = 2130772032;
			
			// aapt resource value: 0x7f01003f
			public const int actionModeCutDrawable = 2130772031;
			
			// aapt resource value: 0x7f010044
			public const int actionModeFindDrawable = 2130772036;
			
			// aapt resource value: 0x7f010041
			public const int actionModePasteDrawable = 2130772033;
			
			// aapt resource value: 0x7f010046
			public const int actionModePopupWindowStyle = 2130772038;
			
			// aapt resource value: 0x7f010042
			public const int actionModeSelectAllDrawable = 2130772034;
			
			// aapt resource value: 0x7f010043
			public const int actionModeShareDrawable = 2130772035;
			
			// aapt resource value: 0x7f01003d
			public const int actionModeSplitBackground = 2130772029;
			
			// aapt resource value: 0x7f01003a
			public const int actionModeStyle = 2130772026;
			
			// aapt resource value: 0x7f010045
			public const int actionModeWebSearchDrawable = 2130772037;
			
			// aapt resource value: 0x7f01000a
			public const int actionOverflowButtonStyle = 2130771978;
			
			// aapt resource value: 0x7f010050
			public const int actionProviderClass = 2130772048;
			
			// aapt resource value: 0x7f01004f
			public const int actionViewClass = 2130772047;
			
			// aapt resource value: 0x7f01006c
			public const int activityChooserViewStyle = 2130772076;
			
			// aapt resource value: 0x7f01009f
			public const int angleSize = 2130772127;
			
			// aapt resource value: 0x7f01006f
			public const int animationDuration = 2130772079;
			
			// aapt resource value: 0x7f01002f
			public const int background = 2130772015;
			
			// aapt resource value: 0x7f010098
			public const int backgroundColor = 2130772120;
			
			// aapt resource value: 0x7f010099
			public const int backgroundColorPressed = 2130772121;
			
			// aapt resource value: 0x7f010031
			public const int backgroundSplit = 2130772017;
			
			// aapt resource value: 0x7f010030
			public const int backgroundStacked = 2130772016;
			
			// aapt resource value: 0x7f010089
			public const int backgroundStyle = 2130772105;
			
			// aapt resource value: 0x7f0100a3
			public const int bookmarkColor = 2130772131;
			
			// aapt resource value: 0x7f01008d
			public const int bookmarkIcon = 2130772109;
			
			// aapt resource value: 0x7f01008e
			public const int bookmarkIconMarker = 2130772110;
			
			// aapt resource value: 0x7f01009e
			public const int borderColor = 2130772126;
			
			// aapt resource value: 0x7f010085
			public const int bottomBarItemStyle = 2130772101;
			
			// aapt resource value: 0x7f010086
			public const int bottomBarSeparatorStyle = 2130772102;
			
			// aapt resource value: 0x7f010084
			public const int bottomBarStyle = 2130772100;
			
			// aapt resource value: 0x7f010018
			public const int buttonBarButtonStyle = 2130771992;
			
			// aapt resource value: 0x7f010017
			public const int buttonBarStyle = 2130771991;
			
			// aapt resource value: 0x7f010083
			public const int buttonStyle = 2130772099;
			
			// aapt resource value: 0x7f0100a1
			public const int checkable = 2130772129;
			
			// aapt resource value: 0x7f0100a4
			public const int @checked = 2130772132;
			
			// aapt resource value: 0x7f0100a0
			public const int code = 2130772128;
			
			// aapt resource value: 0x7f010074
			public const int customAbsSpinnerStyle = 2130772084;
			
			// aapt resource value: 0x7f010032
			public const int customNavigationLayout = 2130772018;
			
			// aapt resource value: 0x7f010054
			public const int disableChildrenWhenDisabled = 2130772052;
			
			// aapt resource value: 0x7f010028
			public const int displayOptions = 2130772008;
			
			// aapt resource value: 0x7f01002e
			public const int divider = 2130772014;
			
			// aapt resource value: 0x7f01001b
			public const int dividerHorizontal = 2130771995;
			
			// aapt resource value: 0x7f010056
			public const int dividerPadding = 2130772054;
			
			// aapt resource value: 0x7f01001a
			public const int dividerVertical = 2130771994;
			
			// aapt resource value: 0x7f0100a2
			public const int drawableWidth = 2130772130;
			
			// aapt resource value: 0x7f010021
			public const int dropDownListViewStyle = 2130772001;
			
			// aapt resource value: 0x7f010048
			public const int dropdownListPreferredItemHeight = 2130772040;
			
			// aapt resource value: 0x7f010072
			public const int ecoGalleryStyle = 2130772082;
			
			// aapt resource value: 0x7f010073
			public const int entries = 2130772083;
			
			// aapt resource value: 0x7f01006b
			public const int expandActivityOverflowButtonDrawable = 2130772075;
			
			// aapt resource value: 0x7f01006e
			public const int gravity = 2130772078;
			
			// aapt resource value: 0x7f010026
			public const int height = 2130772006;
			
			// aapt resource value: 0x7f010013
			public const int homeAsUpIndicator = 2130771987;
			
			// aapt resource value: 0x7f010033
			public const int homeLayout = 2130772019;
			
			// aapt resource value: 0x7f01002c
			public const int icon = 2130772012;
			
			// aapt resource value: 0x7f010091
			public const int iconPressStyle = 2130772113;
			
			// aapt resource value: 0x7f010092
			public const int iconStyle = 2130772114;
			
			// aapt resource value: 0x7f01005a
			public const int iconifiedByDefault = 2130772058;
			
			// aapt resource value: 0x7f010035
			public const int indeterminateProgressStyle = 2130772021;
			
			// aapt resource value: 0x7f01006a
			public const int initialActivityCount = 2130772074;
			
			// aapt resource value: 0x7f010059
			public const int isLightTheme = 2130772057;
			
			// aapt resource value: 0x7f010090
			public const int issueDownloadedIndicationStyle = 2130772112;
			
			// aapt resource value: 0x7f010096
			public const int itemFontSize = 2130772118;
			
			// aapt resource value: 0x7f010097
			public const int itemOffset = 2130772119;
			
			// aapt resource value: 0x7f010037
			public const int itemPadding = 2130772023;
			
			// aapt resource value: 0x7f01004c
			public const int listChoiceBackgroundIndicator = 2130772044;
			
			// aapt resource value: 0x7f010080
			public const int listItemBookmarksCommentText = 2130772096;
			
			// aapt resource value: 0x7f01007d
			public const int listItemBookmarksGroupTitleBackground = 2130772093;
			
			// aapt resource value: 0x7f01007e
			public const int listItemBookmarksGroupTitleText = 2130772094;
			
			// aapt resource value: 0x7f01007f
			public const int listItemBookmarksTitleText = 2130772095;
			
			// aapt resource value: 0x7f010079
			public const int listItemTitleText = 2130772089;
			
			// aapt resource value: 0x7f010022
			public const int listPopupWindowStyle = 2130772002;
			
			// aapt resource value: 0x7f01001c
			public const int listPreferredItemHeight = 2130771996;
			
			// aapt resource value: 0x7f01001e
			public const int listPreferredItemHeightLarge = 2130771998;
			
			// aapt resource value: 0x7f01001d
			public const int listPreferredItemHeightSmall = 2130771997;
			
			// aapt resource value: 0x7f01001f
			public const int listPreferredItemPaddingLeft = 2130771999;
			
			// aapt resource value: 0x7f010020
			public const int listPreferredItemPaddingRight = 2130772000;
			
			// aapt resource value: 0x7f01008b
			public const int loginScreenButtonType1 = 2130772107;
			
			// aapt resource value: 0x7f01008c
			public const int loginScreenButtonType2 = 2130772108;
			
			// aapt resource value: 0x7f01002d
			public const int logo = 2130772013;
			
			// aapt resource value: 0x7f010078
			public const int menuIconShare = 2130772088;
			
			// aapt resource value: 0x7f010077
			public const int menuIconToggle = 2130772087;
			
			// aapt resource value: 0x7f010027
			public const int navigationMode = 2130772007;
			
			// aapt resource value: 0x7f010039
			public const int paddingEnd = 2130772025;
			
			// aapt resource value: 0x7f010038
			public const int paddingStart = 2130772024;
			
			// aapt resource value: 0x7f01004b
			public const int panelMenuListTheme = 2130772043;
			
			// aapt resource value: 0x7f01004a
			public const int panelMenuListWidth = 2130772042;
			
			// aapt resource value: 0x7f010087
			public const int paymentOptionListStyle = 2130772103;
			
			// aapt resource value: 0x7f010049
			public const int popupMenuStyle = 2130772041;
			
			// aapt resource value: 0x7f010053
			public const int popupPromptView = 2130772051;
			
			// aapt resource value: 0x7f010036
			public const int progressBarPadding = 2130772022;
			
			// aapt resource value: 0x7f010034
			public const int progressBarStyle = 2130772020;
			
			// aapt resource value: 0x7f010051
			public const int prompt = 2130772049;
			
			// aapt resource value: 0x7f01005b
			public const int queryHint = 2130772059;
			
			// aapt resource value: 0x7f01008f
			public const int ratingBarStyle = 2130772111;
			
			// aapt resource value: 0x7f01008a
			public const int removeButtonStyle = 2130772106;
			
			// aapt resource value: 0x7f010088
			public const int rowSeparator = 2130772104;
			
			// aapt resource value: 0x7f01005c
			public const int searchDropdownBackground = 2130772060;
			
			// aapt resource value: 0x7f010065
			public const int searchResultListItemHeight = 2130772069;
			
			// aapt resource value: 0x7f010069
			public const int searchViewAutoCompleteTextView = 2130772073;
			
			// aapt resource value: 0x7f01005d
			public const int searchViewCloseIcon = 2130772061;
			
			// aapt resource value: 0x7f010061
			public const int searchViewEditQuery = 2130772065;
			
			// aapt resource value: 0x7f010062
			public const int searchViewEditQueryBackground = 2130772066;
			
			// aapt resource value: 0x7f01005e
			public const int searchViewGoIcon = 2130772062;
			
			// aapt resource value: 0x7f01005f
			public const int searchViewSearchIcon = 2130772063;
			
			// aapt resource value: 0x7f010063
			public const int searchViewTextField = 2130772067;
			
			// aapt resource value: 0x7f010064
			public const int searchViewTextFieldRight = 2130772068;
			
			// aapt resource value: 0x7f010060
			public const int searchViewVoiceIcon = 2130772064;
			
			// aapt resource value: 0x7f010019
			public const int selectableItemBackground = 2130771993;
			
			// aapt resource value: 0x7f01009d
			public const int selectedBackgroundColor = 2130772125;
			
			// aapt resource value: 0x7f01009c
			public const int selectedTextColor = 2130772124;
			
			// aapt resource value: 0x7f010095
			public const int separatorHeight = 2130772117;
			
			// aapt resource value: 0x7f01004d
			public const int showAsAction = 2130772045;
			
			// aapt resource value: 0x7f010055
			public const int showDividers = 2130772053;
			
			// aapt resource value: 0x7f010071
			public const int spacing = 2130772081;
			
			// aapt resource value: 0x7f010058
			public const int spinnerDropDownItemStyle = 2130772056;
			
			// aapt resource value: 0x7f010052
			public const int spinnerMode = 2130772050;
			
			// aapt resource value: 0x7f010057
			public const int spinnerStyle = 2130772055;
			
			// aapt resource value: 0x7f0100a6
			public const int starOffColor = 2130772134;
			
			// aapt resource value: 0x7f0100a5
			public const int starOnColor = 2130772133;
			
			// aapt resource value: 0x7f010029
			public const int subtitle = 2130772009;
			
			// aapt resource value: 0x7f01002b
			public const int subtitleTextStyle = 2130772011;
			
			// aapt resource value: 0x7f01006d
			public const int textAllCaps = 2130772077;
			
			// aapt resource value: 0x7f010014
			public const int textAppearanceLargePopupMenu = 2130771988;
			
			// aapt resource value: 0x7f010023
			public const int textAppearanceListItem = 2130772003;
			
			// aapt resource value: 0x7f010024
			public const int textAppearanceListItemSmall = 2130772004;
			
			// aapt resource value: 0x7f010067
			public const int textAppearanceSearchResultSubtitle = 2130772071;
			
			// aapt resource value: 0x7f010066
			public const int textAppearanceSearchResultTitle = 2130772070;
			
			// aapt resource value: 0x7f010015
			public const int textAppearanceSmallPopupMenu = 2130771989;
			
			// aapt resource value: 0x7f010081
			public const int textColor = 2130772097;
			
			// aapt resource value: 0x7f010082
			public const int textColorDark = 2130772098;
			
			// aapt resource value: 0x7f010068
			public const int textColorSearchUrl = 2130772072;
			
			// aapt resource value: 0x7f01007a
			public const int textViewIssueDetails = 2130772090;
			
			// aapt resource value: 0x7f010093
			public const int thumbnailsSliderStyle = 2130772115;
			
			// aapt resource value: 0x7f01009a
			public const int tintColor = 2130772122;
			
			// aapt resource value: 0x7f01009b
			public const int tintColorPressed = 2130772123;
			
			// aapt resource value: 0x7f010025
			public const int title = 2130772005;
			
			// aapt resource value: 0x7f010076
			public const int titleBar = 2130772086;
			
			// aapt resource value: 0x7f010075
			public const int titleDetailBackground = 2130772085;
			
			// aapt resource value: 0x7f010094
			public const int titleStyle = 2130772116;
			
			// aapt resource value: 0x7f01002a
			public const int titleTextStyle = 2130772010;
			
			// aapt resource value: 0x7f01007b
			public const int toolbarBackground = 2130772091;
			
			// aapt resource value: 0x7f01007c
			public const int toolbarBackgroundTransparent = 2130772092;
			
			// aapt resource value: 0x7f010070
			public const int unselectedAlpha = 2130772080;
			
			// aapt resource value: 0x7f010000
			public const int windowActionBar = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int windowActionBarOverlay = 2130771969;
			
			// aapt resource value: 0x7f010006
			public const int windowFixedHeightMajor = 2130771974;
			
			// aapt resource value: 0x7f010004
			public const int windowFixedHeightMinor = 2130771972;
			
			// aapt resource value: 0x7f010003
			public const int windowFixedWidthMajor = 2130771971;
			
			// aapt resource value: 0x7f010005
			public const int windowFixedWidthMinor = 2130771973;
			
			// aapt resource value: 0x7f010002
			public const int windowSplitActionBar = 2130771970;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Boolean {
			
			// aapt resource value: 0x7f060000
			public const int abc_action_bar_embed_tabs_pre_jb = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int abc_action_bar_expanded_action_views_exclusive = 2131099649;
			
			// aapt resource value: 0x7f060005
			public const int abc_config_actionMenuItemAllCaps = 2131099653;
			
			// aapt resource value: 0x7f060004
			public const int abc_config_allowActionMenuItemTextWithIcon = 2131099652;
			
			// aapt resource value: 0x7f060003
			public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131099651;
			
			// aapt resource value: 0x7f060002
			public const int abc_split_action_bar_is_narrow = 2131099650;
			
			// aapt resource value: 0x7f060009
			public const int device_allow_landscape = 2131099657;
			
			// aapt resource value: 0x7f060008
			public const int is_phone = 2131099656;
			
			// aapt resource value: 0x7f06000a
			public const int isPhone = 2131099658;
			
			// aapt resource value: 0x7f060006
			public const int portrait_only = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int use_fake_items_in_payment_models_list = 2131099655;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f07003f
			public const int abc_search_url_text_holo = 2131165247;
			
			// aapt resource value: 0x7f070000
			public const int abc_search_url_text_normal = 2131165184;
			
			// aapt resource value: 0x7f070002
			public const int abc_search_url_text_pressed = 2131165186;
			
			// aapt resource value: 0x7f070001
			public const int abc_search_url_text_selected = 2131165185;
			
			// aapt resource value: 0x7f070004
			public const int annotation_flashing_box = 2131165188;
			
			// aapt resource value: 0x7f070044
			public const int app_text_color_1 = 2131165252;
			
			// aapt resource value: 0x7f070021
			public const int black = 2131165217;
			
			// aapt resource value: 0x7f07001f
			public const int blue = 2131165215;
			
			// aapt resource value: 0x7f070023
			public const int brown = 2131165219;
			
			// aapt resource value: 0x7f070003
			public const int com_mixpanel_android_selected = 2131165187;
			
			// aapt resource value: 0x7f070006
			public const int controls_annotation_toolbar_background = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int controls_annotation_toolbar_background_transparency = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int controls_annotation_toolbar_btn_save_disabled = 2131165192;
			
			// aapt resource value: 0x7f070005
			public const int controls_outline_fragment_navigation_background = 2131165189;
			
			// aapt resource value: 0x7f07000a
			public const int controls_thumbnail_slider_scrubber_state_normal = 2131165194;
			
			// aapt resource value: 0x7f070009
			public const int controls_thumbnail_slider_scrubber_state_pressed = 2131165193;
			
			// aapt resource value: 0x7f070027
			public const int error_message = 2131165223;
			
			// aapt resource value: 0x7f07001e
			public const int green = 2131165214;
			
			// aapt resource value: 0x7f07001c
			public const int orange = 2131165212;
			
			// aapt resource value: 0x7f07001b
			public const int red = 2131165211;
			
			// aapt resource value: 0x7f070040
			public const int Red = 2131165248;
			
			// aapt resource value: 0x7f070022
			public const int teal = 2131165218;
			
			// aapt resource value: 0x7f070025
			public const int text_view_settigs_button_clicked = 2131165221;
			
			// aapt resource value: 0x7f070028
			public const int theme_light_c1 = 2131165224;
			
			// aapt resource value: 0x7f070035
			public const int theme_light_c10 = 2131165237;
			
			// aapt resource value: 0x7f070036
			public const int theme_light_c11 = 2131165238;
			
			// aapt resource value: 0x7f070037
			public const int theme_light_c12 = 2131165239;
			
			// aapt resource value: 0x7f070038
			public const int theme_light_c13 = 2131165240;
			
			// aapt resource value: 0x7f070039
			public const int theme_light_c14 = 2131165241;
			
			// aapt resource value: 0x7f07003a
			public const int theme_light_c15 = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public const int theme_light_c16 = 2131165243;
			
			// aapt resource value: 0x7f07003c
			public const int theme_light_c17 = 2131165244;
			
			// aapt resource value: 0x7f07003d
			public const int theme_light_c18 = 2131165245;
			
			// aapt resource value: 0x7f07003e
			public const int theme_light_c19 = 2131165246;
			
			// aapt resource value: 0x7f070029
			public const int theme_light_c2 = 2131165225;
			
			// aapt resource value: 0x7f07002a
			public const int theme_light_c2_transparent = 2131165226;
			
			// aapt resource value: 0x7f07002b
			public const int theme_light_c3 = 2131165227;
			
			// aapt resource value: 0x7f07002c
			public const int theme_light_c4 = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public const int theme_light_c5 = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public const int theme_light_c6 = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int theme_light_c7 = 2131165231;
			
			// aapt resource value: 0x7f070032
			public const int theme_light_c7_transparent = 2131165234;
			
			// aapt resource value: 0x7f070030
			public const int theme_light_c7_transparent_50 = 2131165232;
			
			// aapt resource value: 0x7f070031
			public const int theme_light_c7_transparent_75 = 2131165233;
			
			// aapt resource value: 0x7f070033
			public const int theme_light_c8 = 2131165235;
			
			// aapt resource value: 0x7f070034
			public const int theme_light_c9 = 2131165236;
			
			// aapt resource value: 0x7f070041
			public const int ThemeAccentColorDark = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int ThemeAccentColorLight = 2131165250;
			
			// aapt resource value: 0x7f070043
			public const int ThemeMediaColorDark = 2131165251;
			
			// aapt resource value: 0x7f070026
			public const int toc_container_background = 2131165222;
			
			// aapt resource value: 0x7f070045
			public const int tocSelectedItemBackground = 2131165253;
			
			// aapt resource value: 0x7f070046
			public const int tocUnselectedItemBackground = 2131165254;
			
			// aapt resource value: 0x7f070013
			public const int tools_annot_edit_line_shadow = 2131165203;
			
			// aapt resource value: 0x7f07000b
			public const int tools_colors_transparent = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int tools_colors_white = 2131165196;
			
			// aapt resource value: 0x7f07001a
			public const int tools_dialog_floating_sig_dialog_bg = 2131165210;
			
			// aapt resource value: 0x7f070018
			public const int tools_dialog_floating_sig_signature_view = 2131165208;
			
			// aapt resource value: 0x7f070019
			public const int tools_dialog_floating_sig_signhere_color = 2131165209;
			
			// aapt resource value: 0x7f07000d
			public const int tools_link = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int tools_pageindicator_background = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public const int tools_pageindicator_text = 2131165199;
			
			// aapt resource value: 0x7f070014
			public const int tools_quickmenu_background = 2131165204;
			
			// aapt resource value: 0x7f070017
			public const int tools_quickmenu_button_pressed = 2131165207;
			
			// aapt resource value: 0x7f070016
			public const int tools_quickmenu_separator = 2131165206;
			
			// aapt resource value: 0x7f070015
			public const int tools_quickmenu_text = 2131165205;
			
			// aapt resource value: 0x7f070010
			public const int tools_selection_background = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int tools_selection_control_point = 2131165201;
			
			// aapt resource value: 0x7f070012
			public const int tools_selection_control_point_border = 2131165202;
			
			// aapt resource value: 0x7f070024
			public const int transparent = 2131165220;
			
			// aapt resource value: 0x7f070020
			public const int violet = 2131165216;
			
			// aapt resource value: 0x7f07001d
			public const int yellow = 2131165213;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f080002
			public const int abc_action_bar_default_height = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int abc_action_bar_icon_vertical_padding = 2131230723;
			
			// aapt resource value: 0x7f08000a
			public const int abc_action_bar_progress_bar_size = 2131230730;
			
			// aapt resource value: 0x7f080009
			public const int abc_action_bar_stacked_max_height = 2131230729;
			
			// aapt resource value: 0x7f080001
			public const int abc_action_bar_stacked_tab_max_width = 2131230721;
			
			// aapt resource value: 0x7f080007
			public const int abc_action_bar_subtitle_bottom_margin = 2131230727;
			
			// aapt resource value: 0x7f080005
			public const int abc_action_bar_subtitle_text_size = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int abc_action_bar_subtitle_top_margin = 2131230726;
			
			// aapt resource value: 0x7f080004
			public const int abc_action_bar_title_text_size = 2131230724;
			
			// aapt resource value: 0x7f080008
			public const int abc_action_button_min_width = 2131230728;
			
			// aapt resource value: 0x7f080000
			public const int abc_config_prefDialogWidth = 2131230720;
			
			// aapt resource value: 0x7f080010
			public const int abc_dropdownitem_icon_width = 2131230736;
			
			// aapt resource value: 0x7f08000e
			public const int abc_dropdownitem_text_padding_left = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int abc_dropdownitem_text_padding_right = 2131230735;
			
			// aapt resource value: 0x7f08000b
			public const int abc_panel_menu_list_width = 2131230731;
			
			// aapt resource value: 0x7f08000d
			public const int abc_search_view_preferred_width = 2131230733;
			
			// aapt resource value: 0x7f08000c
			public const int abc_search_view_text_min_width = 2131230732;
			
			// aapt resource value: 0x7f080026
			public const int bottom_bar_height = 2131230758;
			
			// aapt resource value: 0x7f08001b
			public const int controls_dialog_simple_color_picker_btn_margin = 2131230747;
			
			// aapt resource value: 0x7f08001a
			public const int controls_dialog_simple_color_picker_btn_max_height = 2131230746;
			
			// aapt resource value: 0x7f080018
			public const int controls_dialog_simple_color_picker_btn_max_width = 2131230744;
			
			// aapt resource value: 0x7f080019
			public const int controls_dialog_simple_color_picker_btn_min_height = 2131230745;
			
			// aapt resource value: 0x7f080017
			public const int controls_dialog_simple_color_picker_btn_min_width = 2131230743;
			
			// aapt resource value: 0x7f080016
			public const int controls_thumbnail_slider_scrubber_height = 2131230742;
			
			// aapt resource value: 0x7f080015
			public const int controls_thumbnail_slider_scrubber_width = 2131230741;
			
			// aapt resource value: 0x7f080013
			public const int dialog_fixed_height_major = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int dialog_fixed_height_minor = 2131230740;
			
			// aapt resource value: 0x7f080011
			public const int dialog_fixed_width_major = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int dialog_fixed_width_minor = 2131230738;
			
			// aapt resource value: 0x7f080025
			public const int issues_grid_item_width = 2131230757;
			
			// aapt resource value: 0x7f080027
			public const int issuesGrid_footerRowHeight = 2131230759;
			
			// aapt resource value: 0x7f080028
			public const int issuesGrid_itemWidth = 2131230760;
			
			// aapt resource value: 0x7f080024
			public const int tools_dialog_author_name_margin = 2131230756;
			
			// aapt resource value: 0x7f080023
			public const int tools_dialog_floating_sig_signature_view_margin_bottom = 2131230755;
			
			// aapt resource value: 0x7f080020
			public const int tools_dialog_floating_sig_signature_view_margin_left = 2131230752;
			
			// aapt resource value: 0x7f080022
			public const int tools_dialog_floating_sig_signature_view_margin_right = 2131230754;
			
			// aapt resource value: 0x7f080021
			public const int tools_dialog_floating_sig_signature_view_margin_top = 2131230753;
			
			// aapt resource value: 0x7f08001c
			public const int tools_dialog_floating_sig_signhere_margin_bottom = 2131230748;
			
			// aapt resource value: 0x7f08001e
			public const int tools_dialog_floating_sig_signhere_margin_left = 2131230750;
			
			// aapt resource value: 0x7f08001d
			public const int tools_dialog_floating_sig_signhere_margin_right = 2131230749;
			
			// aapt resource value: 0x7f08001f
			public const int tools_dialog_floating_sig_signhere_shape_padding_top = 2131230751;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_bottom_solid_dark_holo = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_ab_bottom_solid_light_holo = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_ab_bottom_transparent_dark_holo = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_ab_bottom_transparent_light_holo = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_ab_share_pack_holo_dark = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_ab_share_pack_holo_light = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_ab_solid_dark_holo = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_ab_solid_light_holo = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_ab_stacked_solid_dark_holo = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_ab_stacked_solid_light_holo = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_ab_stacked_transparent_dark_holo = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_ab_stacked_transparent_light_holo = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_ab_transparent_dark_holo = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_ab_transparent_light_holo = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_cab_background_bottom_holo_dark = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_bottom_holo_light = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_cab_background_top_holo_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_cab_background_top_holo_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_ic_ab_back_holo_dark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_ic_ab_back_holo_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_ic_cab_done_holo_dark = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_ic_cab_done_holo_light = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_clear = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_clear_disabled = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_clear_holo_light = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_clear_normal = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_clear_search_api_disabled_holo_light = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_clear_search_api_holo_light = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_commit_search_api_holo_dark = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_commit_search_api_holo_light = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_go = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_go_search_api_holo_light = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_menu_moreoverflow_normal_holo_dark = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_menu_moreoverflow_normal_holo_light = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_ic_menu_share_holo_dark = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_ic_menu_share_holo_light = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_ic_search = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_ic_search_api_holo_light = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_ic_voice_search = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_ic_voice_search_api_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_item_background_holo_dark = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_item_background_holo_light = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_divider_holo_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_divider_holo_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_focused_holo = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_longpressed_holo = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_list_pressed_holo_dark = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_list_pressed_holo_light = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_list_selector_background_transition_holo_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_list_selector_background_transition_holo_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_list_selector_disabled_holo_dark = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_list_selector_disabled_holo_light = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_list_selector_holo_dark = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_list_selector_holo_light = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_menu_dropdown_panel_holo_dark = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_menu_dropdown_panel_holo_light = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_menu_hardkey_panel_holo_dark = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_menu_hardkey_panel_holo_light = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_search_dropdown_dark = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_search_dropdown_light = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_spinner_ab_default_holo_dark = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_spinner_ab_default_holo_light = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int abc_spinner_ab_disabled_holo_dark = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int abc_spinner_ab_disabled_holo_light = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int abc_spinner_ab_focused_holo_dark = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int abc_spinner_ab_focused_holo_light = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int abc_spinner_ab_holo_dark = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int abc_spinner_ab_holo_light = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int abc_spinner_ab_pressed_holo_dark = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int abc_spinner_ab_pressed_holo_light = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int abc_tab_indicator_ab_holo = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int abc_tab_selected_focused_holo = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int abc_tab_selected_holo = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int abc_tab_selected_pressed_holo = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int abc_tab_unselected_pressed_holo = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int abc_textfield_search_default_holo_dark = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int abc_textfield_search_default_holo_light = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int abc_textfield_search_right_default_holo_dark = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int abc_textfield_search_right_default_holo_light = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int abc_textfield_search_right_selected_holo_dark = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int abc_textfield_search_right_selected_holo_light = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int abc_textfield_search_selected_holo_dark = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int abc_textfield_search_selected_holo_light = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int abc_textfield_searchview_holo_dark = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int abc_textfield_searchview_holo_light = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int abc_textfield_searchview_right_holo_dark = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int abc_textfield_searchview_right_holo_light = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int action_back = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int action_forward = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int annotation_arrow = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int annotation_arrow_i = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int annotation_arrow_w = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int annotation_caret = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int annotation_caret_i = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int annotation_caret_w = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int annotation_circle = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int annotation_circle_i = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int annotation_circle_w = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int annotation_edit = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int annotation_edit_i = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int annotation_edit_w = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int annotation_free_hand = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int annotation_free_hand_i = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int annotation_free_hand_w = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int annotation_free_text = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int annotation_free_text_i = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int annotation_free_text_w = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int annotation_highlight = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int annotation_highlight_i = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int annotation_highlight_w = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int annotation_line = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int annotation_line_i = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int annotation_line_w = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int annotation_polygon = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int annotation_polygon_i = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int annotation_polygon_w = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int annotation_polyline = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int annotation_polyline_i = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int annotation_polyline_w = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int annotation_redaction = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int annotation_redaction_i = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int annotation_redaction_w = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int annotation_rubber_stamp = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int annotation_rubber_stamp_i = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int annotation_rubber_stamp_w = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int annotation_signature = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int annotation_signature_i = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int annotation_signature_w = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int annotation_square = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int annotation_square_i = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int annotation_square_w = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int annotation_squiggly = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int annotation_squiggly_i = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int annotation_squiggly_w = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int annotation_sticky_note = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int annotation_sticky_note_i = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int annotation_sticky_note_w = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int annotation_strikeout = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int annotation_strikeout_i = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int annotation_strikeout_w = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int annotation_underline = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int annotation_underline_i = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int annotation_underline_w = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int arrow_next = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int arrow_next_i = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int arrow_next_w = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int arrow_prev = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int arrow_prev_i = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int arrow_prev_w = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int bookmark = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int bookmark_i = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int bookmark_w = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int border_bottom = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int checker_pattern = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int circle_dark = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int circle_light = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int circle_red = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int circle_sepia = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int com_mixpanel_android_arrowleft = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int com_mixpanel_android_arrowleft_faded = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int com_mixpanel_android_arrowleft_insets = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int com_mixpanel_android_arrowleft_states = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int com_mixpanel_android_arrowright = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int com_mixpanel_android_arrowright_faded = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int com_mixpanel_android_arrowright_insets = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int com_mixpanel_android_arrowright_states = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int com_mixpanel_android_checkmark = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int com_mixpanel_android_checkmark_states = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int com_mixpanel_android_choice_first_states = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int com_mixpanel_android_choice_last_states = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int com_mixpanel_android_choice_middle_states = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int com_mixpanel_android_close = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int com_mixpanel_android_cta_button = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int com_mixpanel_android_cta_button_highlight = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int com_mixpanel_android_logo = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int com_mixpanel_android_nocolor_list = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int com_mixpanel_android_rounded_bottom = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int com_mixpanel_android_rounded_bottom_selected = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int com_mixpanel_android_rounded_top = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int com_mixpanel_android_rounded_top_selected = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int com_mixpanel_android_square = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int com_mixpanel_android_square_dropshadow = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int com_mixpanel_android_square_nodropshadow = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int com_mixpanel_android_square_selected = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int com_mixpanel_android_text_answer_border = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int controls_annotation_dialog_listview_separator_selected_state = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int controls_annotation_dialog_listview_separator_selector = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int controls_annotation_toolbar_btn_cancel_bg = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int controls_annotation_toolbar_btn_redo_bg = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int controls_annotation_toolbar_btn_redo_disabled = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int controls_annotation_toolbar_btn_redo_src = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int controls_annotation_toolbar_btn_save_bg = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int controls_annotation_toolbar_btn_save_color = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int controls_annotation_toolbar_btn_undo_bg = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int controls_annotation_toolbar_btn_undo_disabled = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int controls_annotation_toolbar_btn_undo_src = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int controls_annotation_toolbar_tool_bg = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int controls_annotation_toolbar_tool_bg_selected = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int controls_simple_color_picker_btn_bg = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int controls_simple_color_picker_btn_checker_bg = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int controls_thumbnail_slider_scrubberview_bg = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int controls_thumbnail_slider_scrubberview_seekbar_progress = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int controls_thumbnail_slider_scrubberview_seekbar_thumb_n = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int controls_thumbnail_slider_scrubberview_seekbar_thumb_s = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int controls_thumbnail_slider_scrubberview_seekbar_thumb_selector = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int controls_thumbnail_slider_thumbview_bg = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int controls_thumbnail_slider_thumbview_thumb_bg = 2130837710;
			
			// aapt resource value: 0x7f020114
			public const int CoverArtNullStateFrames = 2130837780;
			
			// aapt resource value: 0x7f0200cf
			public const int dismiss = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int dismiss_i = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int dismiss_w = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int edit_redo = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int edit_redo_i = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int edit_redo_w = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int edit_undo = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int edit_undo_i = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int edit_undo_w = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int file_generic = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int file_generic_i = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int file_generic_w = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int folder = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int folder_i = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int folder_up = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int folder_up_i = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int folder_up_w = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int folder_w = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int home = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int home_i = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int home_w = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int Icon = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int info = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int info_i = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int info_w = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int item_text_color = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public const int layout_border = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int listview_divider_gray = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public const int navigationbar_item_color = 2130837739;
			
			// aapt resource value: 0x7f0200ec
			public const int open = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public const int open_i = 2130837741;
			
			// aapt resource value: 0x7f0200ee
			public const int open_w = 2130837742;
			
			// aapt resource value: 0x7f0200ef
			public const int pan = 2130837743;
			
			// aapt resource value: 0x7f0200f0
			public const int pan_i = 2130837744;
			
			// aapt resource value: 0x7f0200f1
			public const int pan_w = 2130837745;
			
			// aapt resource value: 0x7f0200f2
			public const int Powered_By_TorriTix = 2130837746;
			
			// aapt resource value: 0x7f0200f3
			public const int progress_drawable = 2130837747;
			
			// aapt resource value: 0x7f0200f4
			public const int remove_item_text_color_light = 2130837748;
			
			// aapt resource value: 0x7f0200f5
			public const int round_bottom_corners = 2130837749;
			
			// aapt resource value: 0x7f0200f6
			public const int save = 2130837750;
			
			// aapt resource value: 0x7f0200f7
			public const int save_as = 2130837751;
			
			// aapt resource value: 0x7f0200f8
			public const int save_as_i = 2130837752;
			
			// aapt resource value: 0x7f0200f9
			public const int save_as_w = 2130837753;
			
			// aapt resource value: 0x7f0200fa
			public const int save_i = 2130837754;
			
			// aapt resource value: 0x7f0200fb
			public const int save_w = 2130837755;
			
			// aapt resource value: 0x7f0200fc
			public const int search = 2130837756;
			
			// aapt resource value: 0x7f0200fd
			public const int search_i = 2130837757;
			
			// aapt resource value: 0x7f0200fe
			public const int search_w = 2130837758;
			
			// aapt resource value: 0x7f0200ff
			public const int seekbar_circle_light = 2130837759;
			
			// aapt resource value: 0x7f020100
			public const int seekbar_progress_light = 2130837760;
			
			// aapt resource value: 0x7f020101
			public const int settings = 2130837761;
			
			// aapt resource value: 0x7f020102
			public const int settings_i = 2130837762;
			
			// aapt resource value: 0x7f020103
			public const int settings_w = 2130837763;
			
			// aapt resource value: 0x7f020104
			public const int share_item_background_light = 2130837764;
			
			// aapt resource value: 0x7f020105
			public const int share_item_background_light_select = 2130837765;
			
			// aapt resource value: 0x7f020106
			public const int splash18 = 2130837766;
			
			// aapt resource value: 0x7f020107
			public const int splash_background_shape = 2130837767;
			
			// aapt resource value: 0x7f020108
			public const int thumb_default_XL_andr = 2130837768;
			
			// aapt resource value: 0x7f020109
			public const int thumbnails = 2130837769;
			
			// aapt resource value: 0x7f02010a
			public const int thumbnails_i = 2130837770;
			
			// aapt resource value: 0x7f02010b
			public const int thumbnails_w = 2130837771;
			
			// aapt resource value: 0x7f02010c
			public const int tools_dialog_floating_sig_signhere_bg = 2130837772;
			
			// aapt resource value: 0x7f02010d
			public const int view_mode_continuous = 2130837773;
			
			// aapt resource value: 0x7f02010e
			public const int view_mode_continuous_i = 2130837774;
			
			// aapt resource value: 0x7f02010f
			public const int view_mode_continuous_w = 2130837775;
			
			// aapt resource value: 0x7f020110
			public const int view_mode_single = 2130837776;
			
			// aapt resource value: 0x7f020111
			public const int view_mode_single_i = 2130837777;
			
			// aapt resource value: 0x7f020112
			public const int view_mode_single_w = 2130837778;
			
			// aapt resource value: 0x7f020113
			public const int white_square = 2130837779;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0a012a
			public const int LanguagelistView = 2131362090;
			
			// aapt resource value: 0x7f0a012b
			public const int VideoView = 2131362091;
			
			// aapt resource value: 0x7f0a012c
			public const int actifsp__image = 2131362092;
			
			// aapt resource value: 0x7f0a003c
			public const int actionLayout = 2131361852;
			
			// aapt resource value: 0x7f0a001c
			public const int action_bar = 2131361820;
			
			// aapt resource value: 0x7f0a0001
			public const int action_bar_activity_content = 2131361793;
			
			// aapt resource value: 0x7f0a001b
			public const int action_bar_container = 2131361819;
			
			// aapt resource value: 0x7f0a001f
			public const int action_bar_overlay_layout = 2131361823;
			
			// aapt resource value: 0x7f0a001a
			public const int action_bar_root = 2131361818;
			
			// aapt resource value: 0x7f0a0023
			public const int action_bar_subtitle = 2131361827;
			
			// aapt resource value: 0x7f0a0022
			public const int action_bar_title = 2131361826;
			
			// aapt resource value: 0x7f0a012d
			public const int action_bookmark_item = 2131362093;
			
			// aapt resource value: 0x7f0a012e
			public const int action_browser = 2131362094;
			
			// aapt resource value: 0x7f0a001d
			public const int action_context_bar = 2131361821;
			
			// aapt resource value: 0x7f0a0002
			public const int action_menu_divider = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int action_menu_presenter = 2131361795;
			
			// aapt resource value: 0x7f0a0024
			public const int action_mode_close_button = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int activity_chooser_view_content = 2131361829;
			
			// aapt resource value: 0x7f0a000f
			public const int always = 2131361807;
			
			// aapt resource value: 0x7f0a003f
			public const int arItem = 2131361855;
			
			// aapt resource value: 0x7f0a0016
			public const int beginning = 2131361814;
			
			// aapt resource value: 0x7f0a00dc
			public const int bt_bookmark = 2131362012;
			
			// aapt resource value: 0x7f0a0061
			public const int bt_cancel = 2131361889;
			
			// aapt resource value: 0x7f0a0042
			public const int bt_ok = 2131361858;
			
			// aapt resource value: 0x7f0a00eb
			public const int bt_pdfview = 2131362027;
			
			// aapt resource value: 0x7f0a00bc
			public const int bt_textview = 2131361980;
			
			// aapt resource value: 0x7f0a0128
			public const int bt_theme_dark = 2131362088;
			
			// aapt resource value: 0x7f0a0126
			public const int bt_theme_light = 2131362086;
			
			// aapt resource value: 0x7f0a0127
			public const int bt_theme_sepia = 2131362087;
			
			// aapt resource value: 0x7f0a0125
			public const int bt_zoom_in = 2131362085;
			
			// aapt resource value: 0x7f0a0124
			public const int bt_zoom_out = 2131362084;
			
			// aapt resource value: 0x7f0a012f
			public const int btnAgeRange = 2131362095;
			
			// aapt resource value: 0x7f0a00ca
			public const int btnBack = 2131361994;
			
			// aapt resource value: 0x7f0a0120
			public const int btnBookmarks = 2131362080;
			
			// aapt resource value: 0x7f0a0049
			public const int btnCancelDelete = 2131361865;
			
			// aapt resource value: 0x7f0a00a1
			public const int btnCancelDownload = 2131361953;
			
			// aapt resource value: 0x7f0a00d4
			public const int btnCleanUp = 2131362004;
			
			// aapt resource value: 0x7f0a00ad
			public const int btnClose = 2131361965;
			
			// aapt resource value: 0x7f0a004a
			public const int btnConfirmDelete = 2131361866;
			
			// aapt resource value: 0x7f0a00c3
			public const int btnExit = 2131361987;
			
			// aapt resource value: 0x7f0a00d0
			public const int btnFemale = 2131362000;
			
			// aapt resource value: 0x7f0a00ac
			public const int btnForgotPassword = 2131361964;
			
			// aapt resource value: 0x7f0a00a7
			public const int btnMale = 2131361959;
			
			// aapt resource value: 0x7f0a00a2
			public const int btnMore = 2131361954;
			
			// aapt resource value: 0x7f0a00b7
			public const int btnPaymentOption = 2131361975;
			
			// aapt resource value: 0x7f0a009b
			public const int btnPreview = 2131361947;
			
			// aapt resource value: 0x7f0a00aa
			public const int btnRegister = 2131361962;
			
			// aapt resource value: 0x7f0a0130
			public const int btnRegisterSubmit = 2131362096;
			
			// aapt resource value: 0x7f0a0044
			public const int btnSelectItem = 2131361860;
			
			// aapt resource value: 0x7f0a011f
			public const int btnShare = 2131362079;
			
			// aapt resource value: 0x7f0a00ab
			public const int btnSubmit = 2131361963;
			
			// aapt resource value: 0x7f0a0131
			public const int btnTOC = 2131362097;
			
			// aapt resource value: 0x7f0a0132
			public const int btnTextView = 2131362098;
			
			// aapt resource value: 0x7f0a009c
			public const int btnToc = 2131361948;
			
			// aapt resource value: 0x7f0a00b1
			public const int btnViewLastItem = 2131361969;
			
			// aapt resource value: 0x7f0a00d2
			public const int btnWifiOnly = 2131362002;
			
			// aapt resource value: 0x7f0a0133
			public const int buttonCloseDialog = 2131362099;
			
			// aapt resource value: 0x7f0a00b5
			public const int buttonRegister = 2131361973;
			
			// aapt resource value: 0x7f0a0134
			public const int cancel_download_button = 2131362100;
			
			// aapt resource value: 0x7f0a0a10
			public const int cbOfflineMode = 2131364368;
			
			// aapt resource value: 0x7f0a00d3
			public const int cbWifiOnly = 2131362003;
			
			// aapt resource value: 0x7f0a004c
			public const int ccbIsSelected = 2131361868;
			
			// aapt resource value: 0x7f0a0135
			public const int checkLanguageImage = 2131362101;
			
			// aapt resource value: 0x7f0a002d
			public const int checkbox = 2131361837;
			
			// aapt resource value: 0x7f0a0136
			public const int circle = 2131362102;
			
			// aapt resource value: 0x7f0a0137
			public const int circle_view = 2131362103;
			
			// aapt resource value: 0x7f0a0138
			public const int close_dialog_button = 2131362104;
			
			// aapt resource value: 0x7f0a0010
			public const int collapseActionView = 2131361808;
			
			// aapt resource value: 0x7f0a005a
			public const int com_mixpanel_android_activity_survey_id = 2131361882;
			
			// aapt resource value: 0x7f0a005f
			public const int com_mixpanel_android_button_exit = 2131361887;
			
			// aapt resource value: 0x7f0a0054
			public const int com_mixpanel_android_button_exit_wrapper = 2131361876;
			
			// aapt resource value: 0x7f0a005d
			public const int com_mixpanel_android_button_next = 2131361885;
			
			// aapt resource value: 0x7f0a005b
			public const int com_mixpanel_android_button_previous = 2131361883;
			
			// aapt resource value: 0x7f0a0060
			public const int com_mixpanel_android_multiple_choice_answer_text = 2131361888;
			
			// aapt resource value: 0x7f0a0055
			public const int com_mixpanel_android_notification_bottom_wrapper = 2131361877;
			
			// aapt resource value: 0x7f0a0058
			public const int com_mixpanel_android_notification_button = 2131361880;
			
			// aapt resource value: 0x7f0a0053
			public const int com_mixpanel_android_notification_gradient = 2131361875;
			
			// aapt resource value: 0x7f0a0059
			public const int com_mixpanel_android_notification_image = 2131361881;
			
			// aapt resource value: 0x7f0a0057
			public const int com_mixpanel_android_notification_subtext = 2131361879;
			
			// aapt resource value: 0x7f0a0056
			public const int com_mixpanel_android_notification_title = 2131361878;
			
			// aapt resource value: 0x7f0a005c
			public const int com_mixpanel_android_progress_text = 2131361884;
			
			// aapt resource value: 0x7f0a005e
			public const int com_mixpanel_android_question_card_holder = 2131361886;
			
			// aapt resource value: 0x7f0a00b9
			public const int content_frame = 2131361977;
			
			// aapt resource value: 0x7f0a0077
			public const int control_annotation_listview = 2131361911;
			
			// aapt resource value: 0x7f0a007a
			public const int control_annotation_listview_item_imageview = 2131361914;
			
			// aapt resource value: 0x7f0a0079
			public const int control_annotation_listview_item_separator = 2131361913;
			
			// aapt resource value: 0x7f0a007b
			public const int control_annotation_listview_item_textview1 = 2131361915;
			
			// aapt resource value: 0x7f0a0078
			public const int control_annotation_textview_empty = 2131361912;
			
			// aapt resource value: 0x7f0a007c
			public const int control_outline_layout_navigation = 2131361916;
			
			// aapt resource value: 0x7f0a007d
			public const int control_outline_layout_navigation_back = 2131361917;
			
			// aapt resource value: 0x7f0a007e
			public const int control_outline_layout_navigation_title = 2131361918;
			
			// aapt resource value: 0x7f0a007f
			public const int control_outline_listview = 2131361919;
			
			// aapt resource value: 0x7f0a0082
			public const int control_outline_listview_item_imageview = 2131361922;
			
			// aapt resource value: 0x7f0a0081
			public const int control_outline_listview_item_textview = 2131361921;
			
			// aapt resource value: 0x7f0a0080
			public const int control_outline_textview_empty = 2131361920;
			
			// aapt resource value: 0x7f0a0073
			public const int controls_annotation_toolbar_btn_cancel = 2131361907;
			
			// aapt resource value: 0x7f0a0071
			public const int controls_annotation_toolbar_btn_close = 2131361905;
			
			// aapt resource value: 0x7f0a0075
			public const int controls_annotation_toolbar_btn_redo = 2131361909;
			
			// aapt resource value: 0x7f0a0074
			public const int controls_annotation_toolbar_btn_save = 2131361908;
			
			// aapt resource value: 0x7f0a0076
			public const int controls_annotation_toolbar_btn_undo = 2131361910;
			
			// aapt resource value: 0x7f0a0072
			public const int controls_annotation_toolbar_state_freehand = 2131361906;
			
			// aapt resource value: 0x7f0a0063
			public const int controls_annotation_toolbar_state_normal = 2131361891;
			
			// aapt resource value: 0x7f0a006c
			public const int controls_annotation_toolbar_tool_arrow = 2131361900;
			
			// aapt resource value: 0x7f0a006a
			public const int controls_annotation_toolbar_tool_freehand = 2131361898;
			
			// aapt resource value: 0x7f0a006b
			public const int controls_annotation_toolbar_tool_freetext = 2131361899;
			
			// aapt resource value: 0x7f0a006d
			public const int controls_annotation_toolbar_tool_line = 2131361901;
			
			// aapt resource value: 0x7f0a006f
			public const int controls_annotation_toolbar_tool_oval = 2131361903;
			
			// aapt resource value: 0x7f0a0070
			public const int controls_annotation_toolbar_tool_pan = 2131361904;
			
			// aapt resource value: 0x7f0a006e
			public const int controls_annotation_toolbar_tool_rectangle = 2131361902;
			
			// aapt resource value: 0x7f0a0069
			public const int controls_annotation_toolbar_tool_signature = 2131361897;
			
			// aapt resource value: 0x7f0a0064
			public const int controls_annotation_toolbar_tool_stickynote = 2131361892;
			
			// aapt resource value: 0x7f0a0065
			public const int controls_annotation_toolbar_tool_text_highlight = 2131361893;
			
			// aapt resource value: 0x7f0a0068
			public const int controls_annotation_toolbar_tool_text_squiggly = 2131361896;
			
			// aapt resource value: 0x7f0a0066
			public const int controls_annotation_toolbar_tool_text_strikeout = 2131361894;
			
			// aapt resource value: 0x7f0a0067
			public const int controls_annotation_toolbar_tool_text_underline = 2131361895;
			
			// aapt resource value: 0x7f0a0089
			public const int controls_simple_color_picker_dialog_btn_black = 2131361929;
			
			// aapt resource value: 0x7f0a0087
			public const int controls_simple_color_picker_dialog_btn_blue = 2131361927;
			
			// aapt resource value: 0x7f0a008b
			public const int controls_simple_color_picker_dialog_btn_brown = 2131361931;
			
			// aapt resource value: 0x7f0a0086
			public const int controls_simple_color_picker_dialog_btn_green = 2131361926;
			
			// aapt resource value: 0x7f0a008a
			public const int controls_simple_color_picker_dialog_btn_nocolor = 2131361930;
			
			// aapt resource value: 0x7f0a0084
			public const int controls_simple_color_picker_dialog_btn_orange = 2131361924;
			
			// aapt resource value: 0x7f0a0083
			public const int controls_simple_color_picker_dialog_btn_red = 2131361923;
			
			// aapt resource value: 0x7f0a008c
			public const int controls_simple_color_picker_dialog_btn_teal = 2131361932;
			
			// aapt resource value: 0x7f0a0088
			public const int controls_simple_color_picker_dialog_btn_violet = 2131361928;
			
			// aapt resource value: 0x7f0a0085
			public const int controls_simple_color_picker_dialog_btn_yellow = 2131361925;
			
			// aapt resource value: 0x7f0a0090
			public const int controls_thumbnail_slider_scrubberview = 2131361936;
			
			// aapt resource value: 0x7f0a0091
			public const int controls_thumbnail_slider_scrubberview_seekbar = 2131361937;
			
			// aapt resource value: 0x7f0a008d
			public const int controls_thumbnail_slider_thumbview = 2131361933;
			
			// aapt resource value: 0x7f0a008e
			public const int controls_thumbnail_slider_thumbview_pagenumber = 2131361934;
			
			// aapt resource value: 0x7f0a008f
			public const int controls_thumbnail_slider_thumbview_thumb = 2131361935;
			
			// aapt resource value: 0x7f0a0139
			public const int cover_image = 2131362105;
			
			// aapt resource value: 0x7f0a013a
			public const int cover_image_container = 2131362106;
			
			// aapt resource value: 0x7f0a009f
			public const int crbIssueRating = 2131361951;
			
			// aapt resource value: 0x7f0a013b
			public const int date_published = 2131362107;
			
			// aapt resource value: 0x7f0a0028
			public const int default_activity_button = 2131361832;
			
			// aapt resource value: 0x7f0a0014
			public const int dialog = 2131361812;
			
			// aapt resource value: 0x7f0a0009
			public const int disableHome = 2131361801;
			
			// aapt resource value: 0x7f0a0093
			public const int downloadProgress = 2131361939;
			
			// aapt resource value: 0x7f0a013c
			public const int download_progress = 2131362108;
			
			// aapt resource value: 0x7f0a00b8
			public const int drawer_layout = 2131361976;
			
			// aapt resource value: 0x7f0a0015
			public const int dropdown = 2131361813;
			
			// aapt resource value: 0x7f0a0030
			public const int edit_query = 2131361840;
			
			// aapt resource value: 0x7f0a0017
			public const int end = 2131361815;
			
			// aapt resource value: 0x7f0a00cd
			public const int etEmail = 2131361997;
			
			// aapt resource value: 0x7f0a00cb
			public const int etFirstName = 2131361995;
			
			// aapt resource value: 0x7f0a00cc
			public const int etLastName = 2131361996;
			
			// aapt resource value: 0x7f0a00a9
			public const int etPassword = 2131361961;
			
			// aapt resource value: 0x7f0a00a8
			public const int etUsername = 2131361960;
			
			// aapt resource value: 0x7f0a00ce
			public const int etVerifyPassword = 2131361998;
			
			// aapt resource value: 0x7f0a0026
			public const int expand_activities_button = 2131361830;
			
			// aapt resource value: 0x7f0a002c
			public const int expanded_menu = 2131361836;
			
			// aapt resource value: 0x7f0a00de
			public const int gl_thumbnails = 2131362014;
			
			// aapt resource value: 0x7f0a013d
			public const int go_to_website = 2131362109;
			
			// aapt resource value: 0x7f0a00cf
			public const int gvAgeRange = 2131361999;
			
			// aapt resource value: 0x7f0a0046
			public const int gvIssues = 2131361862;
			
			// aapt resource value: 0x7f0a0000
			public const int home = 2131361792;
			
			// aapt resource value: 0x7f0a000a
			public const int homeAsUp = 2131361802;
			
			// aapt resource value: 0x7f0a003d
			public const int homeButton = 2131361853;
			
			// aapt resource value: 0x7f0a00dd
			public const int ib_settings = 2131362013;
			
			// aapt resource value: 0x7f0a00ea
			public const int ib_textview_settings = 2131362026;
			
			// aapt resource value: 0x7f0a002a
			public const int icon = 2131361834;
			
			// aapt resource value: 0x7f0a013e
			public const int iconDefaultLanguage = 2131362110;
			
			// aapt resource value: 0x7f0a0011
			public const int ifRoom = 2131361809;
			
			// aapt resource value: 0x7f0a0027
			public const int image = 2131361831;
			
			// aapt resource value: 0x7f0a0092
			public const int imageView = 2131361938;
			
			// aapt resource value: 0x7f0a00c4
			public const int imagesViewPager = 2131361988;
			
			// aapt resource value: 0x7f0a00a0
			public const int isDownloaded = 2131361952;
			
			// aapt resource value: 0x7f0a004b
			public const int issueCoverImage = 2131361867;
			
			// aapt resource value: 0x7f0a013f
			public const int issueTitle = 2131362111;
			
			// aapt resource value: 0x7f0a0140
			public const int issuesGridList = 2131362112;
			
			// aapt resource value: 0x7f0a011d
			public const int it_border_bottom = 2131362077;
			
			// aapt resource value: 0x7f0a0141
			public const int itemDate = 2131362113;
			
			// aapt resource value: 0x7f0a0142
			public const int itemName = 2131362114;
			
			// aapt resource value: 0x7f0a0143
			public const int itemPageNumber = 2131362115;
			
			// aapt resource value: 0x7f0a0122
			public const int item_delete = 2131362082;
			
			// aapt resource value: 0x7f0a0144
			public const int ivCoverImage = 2131362116;
			
			// aapt resource value: 0x7f0a0145
			public const int ivIssueCover = 2131362117;
			
			// aapt resource value: 0x7f0a0095
			public const int ivLastIssueCoverImage = 2131361941;
			
			// aapt resource value: 0x7f0a00fa
			public const int ivPageThumb = 2131362042;
			
			// aapt resource value: 0x7f0a0043
			public const int ivRemove = 2131361859;
			
			// aapt resource value: 0x7f0a00e5
			public const int iv_splash_logo = 2131362021;
			
			// aapt resource value: 0x7f0a00ee
			public const int iv_thumbnail = 2131362030;
			
			// aapt resource value: 0x7f0a0146
			public const int last_issue_description = 2131362118;
			
			// aapt resource value: 0x7f0a0147
			public const int last_issue_download_size = 2131362119;
			
			// aapt resource value: 0x7f0a0148
			public const int last_issue_has_media = 2131362120;
			
			// aapt resource value: 0x7f0a0149
			public const int last_issue_page_count = 2131362121;
			
			// aapt resource value: 0x7f0a014a
			public const int last_issue_title = 2131362122;
			
			// aapt resource value: 0x7f0a00ba
			public const int layout_show_issue = 2131361978;
			
			// aapt resource value: 0x7f0a014b
			public const int lblPageNumber = 2131362123;
			
			// aapt resource value: 0x7f0a014c
			public const int lblTitle = 2131362124;
			
			// aapt resource value: 0x7f0a00c6
			public const int linearLayout1 = 2131361990;
			
			// aapt resource value: 0x7f0a0006
			public const int listMode = 2131361798;
			
			// aapt resource value: 0x7f0a0029
			public const int list_item = 2131361833;
			
			// aapt resource value: 0x7f0a00b0
			public const int llBottomContainer = 2131361968;
			
			// aapt resource value: 0x7f0a0048
			public const int llConfirmDelete = 2131361864;
			
			// aapt resource value: 0x7f0a00f8
			public const int llFragmentHolder = 2131362040;
			
			// aapt resource value: 0x7f0a014d
			public const int llImageDownloadInProgress = 2131362125;
			
			// aapt resource value: 0x7f0a0094
			public const int llIssueView = 2131361940;
			
			// aapt resource value: 0x7f0a00f9
			public const int llItemContainer = 2131362041;
			
			// aapt resource value: 0x7f0a00ae
			public const int llItemsContainer = 2131361966;
			
			// aapt resource value: 0x7f0a0047
			public const int llNoItems = 2131361863;
			
			// aapt resource value: 0x7f0a009d
			public const int llPaymentOption = 2131361949;
			
			// aapt resource value: 0x7f0a00d1
			public const int llSubmitButtonContainer = 2131362001;
			
			// aapt resource value: 0x7f0a00af
			public const int llTopContainer = 2131361967;
			
			// aapt resource value: 0x7f0a00c2
			public const int llTopLayout = 2131361986;
			
			// aapt resource value: 0x7f0a014e
			public const int llViewIssue = 2131362126;
			
			// aapt resource value: 0x7f0a00e4
			public const int ll_background = 2131362020;
			
			// aapt resource value: 0x7f0a00d6
			public const int ll_overlay = 2131362006;
			
			// aapt resource value: 0x7f0a00c0
			public const int ll_tocContainer = 2131361984;
			
			// aapt resource value: 0x7f0a0123
			public const int ll_top_menu = 2131362083;
			
			// aapt resource value: 0x7f0a00ef
			public const int llgalyerSlider = 2131362031;
			
			// aapt resource value: 0x7f0a00ed
			public const int loaderView = 2131362029;
			
			// aapt resource value: 0x7f0a014f
			public const int loadingview = 2131362127;
			
			// aapt resource value: 0x7f0a00f6
			public const int lvFragmentLayout = 2131362038;
			
			// aapt resource value: 0x7f0a0150
			public const int lvIssuePayment = 2131362128;
			
			// aapt resource value: 0x7f0a00f2
			public const int lvIssuesList = 2131362034;
			
			// aapt resource value: 0x7f0a00c9
			public const int lvPublicationList = 2131361993;
			
			// aapt resource value: 0x7f0a00f0
			public const int lvTitlesList = 2131362032;
			
			// aapt resource value: 0x7f0a00f7
			public const int lvTocList = 2131362039;
			
			// aapt resource value: 0x7f0a0052
			public const int lv_change_language = 2131361874;
			
			// aapt resource value: 0x7f0a0129
			public const int miExternalLink = 2131362089;
			
			// aapt resource value: 0x7f0a0121
			public const int mi_settings = 2131362081;
			
			// aapt resource value: 0x7f0a0018
			public const int middle = 2131361816;
			
			// aapt resource value: 0x7f0a0151
			public const int more_button = 2131362129;
			
			// aapt resource value: 0x7f0a0051
			public const int navBarControl = 2131361873;
			
			// aapt resource value: 0x7f0a0012
			public const int never = 2131361810;
			
			// aapt resource value: 0x7f0a0019
			public const int none = 2131361817;
			
			// aapt resource value: 0x7f0a0007
			public const int normal = 2131361799;
			
			// aapt resource value: 0x7f0a0152
			public const int pageLoadingProgressBar = 2131362130;
			
			// aapt resource value: 0x7f0a0153
			public const int page_image_view = 2131362131;
			
			// aapt resource value: 0x7f0a0154
			public const int page_indicator_container = 2131362132;
			
			// aapt resource value: 0x7f0a0155
			public const int pager = 2131362133;
			
			// aapt resource value: 0x7f0a00c5
			public const int pagerIndicator = 2131361989;
			
			// aapt resource value: 0x7f0a0156
			public const int payment_option_list = 2131362134;
			
			// aapt resource value: 0x7f0a009e
			public const int pbIssueDownload = 2131361950;
			
			// aapt resource value: 0x7f0a00e7
			public const int pcbChecked = 2131362023;
			
			// aapt resource value: 0x7f0a0157
			public const int pdf_contents = 2131362135;
			
			// aapt resource value: 0x7f0a0158
			public const int pdf_thumbs_scroller = 2131362136;
			
			// aapt resource value: 0x7f0a00bb
			public const int pdfviewctrl = 2131361979;
			
			// aapt resource value: 0x7f0a0159
			public const int preview_button = 2131362137;
			
			// aapt resource value: 0x7f0a00e3
			public const int progressBar1 = 2131362019;
			
			// aapt resource value: 0x7f0a0004
			public const int progress_circular = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int progress_horizontal = 2131361797;
			
			// aapt resource value: 0x7f0a015a
			public const int publisher = 2131362138;
			
			// aapt resource value: 0x7f0a002f
			public const int radio = 2131361839;
			
			// aapt resource value: 0x7f0a015b
			public const int ratingBar = 2131362139;
			
			// aapt resource value: 0x7f0a015c
			public const int rating_bar = 2131362140;
			
			// aapt resource value: 0x7f0a015d
			public const int relativeLayout_videoView = 2131362141;
			
			// aapt resource value: 0x7f0a015e
			public const int rlIssueCoverLoading = 2131362142;
			
			// aapt resource value: 0x7f0a00e1
			public const int rl_bottom_bar_buttons = 2131362017;
			
			// aapt resource value: 0x7f0a00c1
			public const int rl_preview_items = 2131361985;
			
			// aapt resource value: 0x7f0a00e0
			public const int sb_page_seek = 2131362016;
			
			// aapt resource value: 0x7f0a00e2
			public const int sb_page_seek_bottom = 2131362018;
			
			// aapt resource value: 0x7f0a011e
			public const int searchItem = 2131362078;
			
			// aapt resource value: 0x7f0a0032
			public const int search_badge = 2131361842;
			
			// aapt resource value: 0x7f0a0031
			public const int search_bar = 2131361841;
			
			// aapt resource value: 0x7f0a0033
			public const int search_button = 2131361843;
			
			// aapt resource value: 0x7f0a0038
			public const int search_close_btn = 2131361848;
			
			// aapt resource value: 0x7f0a0034
			public const int search_edit_frame = 2131361844;
			
			// aapt resource value: 0x7f0a003a
			public const int search_go_btn = 2131361850;
			
			// aapt resource value: 0x7f0a0035
			public const int search_mag_icon = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int search_plate = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int search_src_text = 2131361847;
			
			// aapt resource value: 0x7f0a003b
			public const int search_voice_btn = 2131361851;
			
			// aapt resource value: 0x7f0a002e
			public const int shortcut = 2131361838;
			
			// aapt resource value: 0x7f0a000b
			public const int showCustom = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int showHome = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int showTitle = 2131361805;
			
			// aapt resource value: 0x7f0a001e
			public const int split_action_bar = 2131361822;
			
			// aapt resource value: 0x7f0a0039
			public const int submit_area = 2131361849;
			
			// aapt resource value: 0x7f0a0045
			public const int svIssuesList = 2131361861;
			
			// aapt resource value: 0x7f0a0008
			public const int tabMode = 2131361800;
			
			// aapt resource value: 0x7f0a015f
			public const int table_of_content_button = 2131362143;
			
			// aapt resource value: 0x7f0a00da
			public const int tb_toc = 2131362010;
			
			// aapt resource value: 0x7f0a00b6
			public const int textHints = 2131361974;
			
			// aapt resource value: 0x7f0a0160
			public const int textLanguageName = 2131362144;
			
			// aapt resource value: 0x7f0a00b4
			public const int textLastMessage = 2131361972;
			
			// aapt resource value: 0x7f0a00b3
			public const int textRegistrationId = 2131361971;
			
			// aapt resource value: 0x7f0a00b2
			public const int textRegistrationStatus = 2131361970;
			
			// aapt resource value: 0x7f0a00ec
			public const int textView = 2131362028;
			
			// aapt resource value: 0x7f0a0161
			public const int textViewMessageText = 2131362145;
			
			// aapt resource value: 0x7f0a00e8
			public const int textViewPager = 2131362024;
			
			// aapt resource value: 0x7f0a0162
			public const int textViewTitle = 2131362146;
			
			// aapt resource value: 0x7f0a0163
			public const int thumbnail = 2131362147;
			
			// aapt resource value: 0x7f0a00bd
			public const int thumbsSlider = 2131361981;
			
			// aapt resource value: 0x7f0a002b
			public const int title = 2131361835;
			
			// aapt resource value: 0x7f0a00d5
			public const int titles_fragment = 2131362005;
			
			// aapt resource value: 0x7f0a0164
			public const int tocFragMainContainer = 2131362148;
			
			// aapt resource value: 0x7f0a0165
			public const int tocFragmentDialogMainContainer = 2131362149;
			
			// aapt resource value: 0x7f0a0166
			public const int tocFragmentListView = 2131362150;
			
			// aapt resource value: 0x7f0a00d7
			public const int toolbar_bottom = 2131362007;
			
			// aapt resource value: 0x7f0a00d8
			public const int toolbar_top = 2131362008;
			
			// aapt resource value: 0x7f0a00fc
			public const int tools_dialog_author_name_edittext = 2131362044;
			
			// aapt resource value: 0x7f0a00ff
			public const int tools_dialog_floating_sig_button_add = 2131362047;
			
			// aapt resource value: 0x7f0a00fe
			public const int tools_dialog_floating_sig_button_cancel = 2131362046;
			
			// aapt resource value: 0x7f0a0100
			public const int tools_dialog_floating_sig_button_clear = 2131362048;
			
			// aapt resource value: 0x7f0a0101
			public const int tools_dialog_floating_sig_checkbox_default = 2131362049;
			
			// aapt resource value: 0x7f0a00fd
			public const int tools_dialog_floating_sig_controls_view = 2131362045;
			
			// aapt resource value: 0x7f0a0102
			public const int tools_dialog_floating_sig_signature_view = 2131362050;
			
			// aapt resource value: 0x7f0a0104
			public const int tools_dialog_formfillchoice_layout = 2131362052;
			
			// aapt resource value: 0x7f0a0105
			public const int tools_dialog_formfilltext_edit_text = 2131362053;
			
			// aapt resource value: 0x7f0a0106
			public const int tools_dialog_imagefilepicker_listview = 2131362054;
			
			// aapt resource value: 0x7f0a0107
			public const int tools_dialog_imagefilepicker_row_filename = 2131362055;
			
			// aapt resource value: 0x7f0a0108
			public const int tools_dialog_imagefilepicker_row_filesize = 2131362056;
			
			// aapt resource value: 0x7f0a010a
			public const int tools_dialog_numberpicker_decimal = 2131362058;
			
			// aapt resource value: 0x7f0a0109
			public const int tools_dialog_numberpicker_integer = 2131362057;
			
			// aapt resource value: 0x7f0a010b
			public const int tools_dialog_signatureappearance_picker_headerinfo = 2131362059;
			
			// aapt resource value: 0x7f0a010c
			public const int tools_dialog_signatureappearancepicker_btn_container = 2131362060;
			
			// aapt resource value: 0x7f0a010e
			public const int tools_dialog_signatureappearancepicker_btn_erase = 2131362062;
			
			// aapt resource value: 0x7f0a010d
			public const int tools_dialog_signatureappearancepicker_btn_pick = 2131362061;
			
			// aapt resource value: 0x7f0a0110
			public const int tools_dialog_signatureappearancepicker_drawcontainer = 2131362064;
			
			// aapt resource value: 0x7f0a010f
			public const int tools_dialog_signatureappearancepicker_footerinfo = 2131362063;
			
			// aapt resource value: 0x7f0a0111
			public const int tools_dialog_signatureinfo_infotext = 2131362065;
			
			// aapt resource value: 0x7f0a0113
			public const int tools_dialog_signatureinfo_label_location = 2131362067;
			
			// aapt resource value: 0x7f0a0115
			public const int tools_dialog_signatureinfo_label_name = 2131362069;
			
			// aapt resource value: 0x7f0a0114
			public const int tools_dialog_signatureinfo_label_reason = 2131362068;
			
			// aapt resource value: 0x7f0a0112
			public const int tools_dialog_signatureinfo_labels = 2131362066;
			
			// aapt resource value: 0x7f0a0116
			public const int tools_dialog_signatureinfo_location = 2131362070;
			
			// aapt resource value: 0x7f0a0118
			public const int tools_dialog_signatureinfo_name = 2131362072;
			
			// aapt resource value: 0x7f0a0117
			public const int tools_dialog_signatureinfo_reason = 2131362071;
			
			// aapt resource value: 0x7f0a0119
			public const int tools_dialog_textsearch_case_sensitive = 2131362073;
			
			// aapt resource value: 0x7f0a011b
			public const int tools_dialog_textsearch_regex = 2131362075;
			
			// aapt resource value: 0x7f0a011a
			public const int tools_dialog_textsearch_wholeword = 2131362074;
			
			// aapt resource value: 0x7f0a0103
			public const int tools_formfillchoice_scrollview = 2131362051;
			
			// aapt resource value: 0x7f0a00d9
			public const int topItemsLayout = 2131362009;
			
			// aapt resource value: 0x7f0a0020
			public const int top_action_bar = 2131361824;
			
			// aapt resource value: 0x7f0a0167
			public const int topview_container = 2131362151;
			
			// aapt resource value: 0x7f0a0168
			public const int tvContentSize = 2131362152;
			
			// aapt resource value: 0x7f0a0050
			public const int tvDate = 2131361872;
			
			// aapt resource value: 0x7f0a00a3
			public const int tvDatePublished = 2131361955;
			
			// aapt resource value: 0x7f0a00f5
			public const int tvDescription = 2131362037;
			
			// aapt resource value: 0x7f0a0169
			public const int tvIssueDescription = 2131362153;
			
			// aapt resource value: 0x7f0a004d
			public const int tvIssueName = 2131361869;
			
			// aapt resource value: 0x7f0a00a6
			public const int tvIssueTitle = 2131361958;
			
			// aapt resource value: 0x7f0a0097
			public const int tvLastIssueDescription = 2131361943;
			
			// aapt resource value: 0x7f0a0099
			public const int tvLastIssueDownloadSize = 2131361945;
			
			// aapt resource value: 0x7f0a009a
			public const int tvLastIssueHasMedia = 2131361946;
			
			// aapt resource value: 0x7f0a0096
			public const int tvLastIssueName = 2131361942;
			
			// aapt resource value: 0x7f0a0098
			public const int tvLastIssuePageCount = 2131361944;
			
			// aapt resource value: 0x7f0a00f4
			public const int tvLastPublished = 2131362036;
			
			// aapt resource value: 0x7f0a016a
			public const int tvMediaAvailabiliaty = 2131362154;
			
			// aapt resource value: 0x7f0a004f
			public const int tvPage = 2131361871;
			
			// aapt resource value: 0x7f0a016b
			public const int tvPageCount = 2131362155;
			
			// aapt resource value: 0x7f0a00fb
			public const int tvPageNumber = 2131362043;
			
			// aapt resource value: 0x7f0a016c
			public const int tvPublicationTitle = 2131362156;
			
			// aapt resource value: 0x7f0a016d
			public const int tvPublishedDate = 2131362157;
			
			// aapt resource value: 0x7f0a00a4
			public const int tvPublisher = 2131361956;
			
			// aapt resource value: 0x7f0a016e
			public const int tvPublisherTitle = 2131362158;
			
			// aapt resource value: 0x7f0a00e6
			public const int tvText = 2131362022;
			
			// aapt resource value: 0x7f0a003e
			public const int tvTitle = 2131361854;
			
			// aapt resource value: 0x7f0a00f1
			public const int tvTitleDescription = 2131362033;
			
			// aapt resource value: 0x7f0a004e
			public const int tvTitleName = 2131361870;
			
			// aapt resource value: 0x7f0a00f3
			public const int tvTotalItems = 2131362035;
			
			// aapt resource value: 0x7f0a00a5
			public const int tvWebsite = 2131361957;
			
			// aapt resource value: 0x7f0a0062
			public const int tv_footer_text = 2131361890;
			
			// aapt resource value: 0x7f0a00db
			public const int tv_issue_details = 2131362011;
			
			// aapt resource value: 0x7f0a0041
			public const int tv_message_text = 2131361857;
			
			// aapt resource value: 0x7f0a00df
			public const int tv_page_number = 2131362015;
			
			// aapt resource value: 0x7f0a00e9
			public const int tv_pagenumber = 2131362025;
			
			// aapt resource value: 0x7f0a0040
			public const int tv_title = 2131361856;
			
			// aapt resource value: 0x7f0a016f
			public const int txtEmail = 2131362159;
			
			// aapt resource value: 0x7f0a0170
			public const int txtFirstName = 2131362160;
			
			// aapt resource value: 0x7f0a0171
			public const int txtLastName = 2131362161;
			
			// aapt resource value: 0x7f0a0172
			public const int txtPassword = 2131362162;
			
			// aapt resource value: 0x7f0a0173
			public const int txtPasswordAgain = 2131362163;
			
			// aapt resource value: 0x7f0a00c8
			public const int txtPublicationDescription = 2131361992;
			
			// aapt resource value: 0x7f0a00c7
			public const int txtPublicationTitle = 2131361991;
			
			// aapt resource value: 0x7f0a0021
			public const int up = 2131361825;
			
			// aapt resource value: 0x7f0a000e
			public const int useLogo = 2131361806;
			
			// aapt resource value: 0x7f0a00bf
			public const int video_view = 2131361983;
			
			// aapt resource value: 0x7f0a00be
			public const int video_view_layout = 2131361982;
			
			// aapt resource value: 0x7f0a0174
			public const int webView = 2131362164;
			
			// aapt resource value: 0x7f0a0175
			public const int website = 2131362165;
			
			// aapt resource value: 0x7f0a0176
			public const int webviewControl = 2131362166;
			
			// aapt resource value: 0x7f0a0013
			public const int withText = 2131361811;
			
			// aapt resource value: 0x7f0a011c
			public const int wvContent = 2131362076;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f090000
			public const int abc_max_action_buttons = 2131296256;
			
			// aapt resource value: 0x7f090004
			public const int AppType = 2131296260;
			
			// aapt resource value: 0x7f090003
			public const int bookmarks_grid_item_count_lan = 2131296259;
			
			// aapt resource value: 0x7f090002
			public const int bookmarks_grid_item_count_port = 2131296258;
			
			// aapt resource value: 0x7f090001
			public const int device_version = 2131296257;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_decor = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_decor_include = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_decor_overlay = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_bar_home = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_bar_tab = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_bar_tabbar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_bar_title_item = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_action_bar_view_list_nav_layout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_action_menu_item_layout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_action_menu_layout = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_action_mode_bar = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_action_mode_close_item = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_activity_chooser_view = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_activity_chooser_view_include = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_activity_chooser_view_list_item = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_expanded_menu_layout = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_list_menu_item_checkbox = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_list_menu_item_icon = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_list_menu_item_layout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_list_menu_item_radio = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_popup_menu_item_layout = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_simple_decor = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int action_bar_default = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int action_bar_pdf_view = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int age_range_item = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int alert_dialog = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int alert_dialog_fragment = 2130903068;
			
			// aapt resource value: 0x7f030078
			public const int bookmark_issue_grid_item = 2130903160;
			
			// aapt resource value: 0x7f03001d
			public const int bookmarks = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int bookmarks_grid_item = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int bottom_bar = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int change_language = 2130903072;
			
			// aapt resource value: 0x7f030067
			public const int ChangeLanguage = 2130903143;
			
			// aapt resource value: 0x7f030021
			public const int com_mixpanel_android_activity_notification_full = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int com_mixpanel_android_activity_notification_mini = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int com_mixpanel_android_activity_survey = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int com_mixpanel_android_first_choice_answer = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int com_mixpanel_android_last_choice_answer = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int com_mixpanel_android_middle_choice_answer = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int com_mixpanel_android_question_card = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int confirm_dialog = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int confirm_remove_dialog = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int controls_annotation_toolbar = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int controls_fragment_annotation_dialog = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int controls_fragment_annotation_listview_item = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int controls_fragment_outline_dialog = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int controls_fragment_outline_listview_item = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int controls_simple_color_picker_dialog_fill = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int controls_simple_color_picker_dialog_freetext = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int controls_simple_color_picker_dialog_highlight = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int controls_simple_color_picker_dialog_simpleshape = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int controls_simple_color_picker_dialog_textmarkup = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int controls_thumbnail_slider = 2130903092;
			
			// aapt resource value: 0x7f030068
			public const int DialogNotification = 2130903144;
			
			// aapt resource value: 0x7f030035
			public const int empty_grid_item = 2130903093;
			
			// aapt resource value: 0x7f030069
			public const int GridItemRegisterInline = 2130903145;
			
			// aapt resource value: 0x7f030036
			public const int image_view_fragment = 2130903094;
			
			// aapt resource value: 0x7f030079
			public const int issue_container = 2130903161;
			
			// aapt resource value: 0x7f030037
			public const int issue_detail_list_item = 2130903095;
			
			// aapt resource value: 0x7f03007a
			public const int issue_grid_item = 2130903162;
			
			// aapt resource value: 0x7f030038
			public const int issue_view = 2130903096;
			
			// aapt resource value: 0x7f03006a
			public const int IssueGridItem = 2130903146;
			
			// aapt resource value: 0x7f030039
			public const int issues_grid_item = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int issues_grid_item_new = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int issues_list = 2130903099;
			
			// aapt resource value: 0x7f03006d
			public const int IssuesGrid_CoverHeader = 2130903149;
			
			// aapt resource value: 0x7f03006b
			public const int IssuesGridLayout = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int IssuesGridLayoutPhone = 2130903148;
			
			// aapt resource value: 0x7f03003c
			public const int isues_list_new = 2130903100;
			
			// aapt resource value: 0x7f03006e
			public const int LanguageListItem = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int Login = 2130903151;
			
			// aapt resource value: 0x7f03003d
			public const int login_dialog = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int my_library = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int navigationbar_button = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int Notification = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int payment_list_item = 2130903105;
			
			// aapt resource value: 0x7f03007b
			public const int pdf_view_fragment = 2130903163;
			
			// aapt resource value: 0x7f030042
			public const int pdf_viewer = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int preference_activity = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int preview_issue_fragment_dialog = 2130903108;
			
			// aapt resource value: 0x7f030070
			public const int PreviewIssueFragment = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int PreviewPageFragment = 2130903153;
			
			// aapt resource value: 0x7f030045
			public const int publication_item = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int publications = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int register_dialog = 2130903111;
			
			// aapt resource value: 0x7f030072
			public const int RegisterDialog = 2130903154;
			
			// aapt resource value: 0x7f030048
			public const int settings = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int settings_main = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int show_issue = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int splash = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int splash_screen = 2130903116;
			
			// aapt resource value: 0x7f030073
			public const int SplashScreen = 2130903155;
			
			// aapt resource value: 0x7f03004d
			public const int stylable_text_item = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int support_simple_spinner_dropdown_item = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int text_veiw_root_fragment = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int text_view = 2130903120;
			
			// aapt resource value: 0x7f030074
			public const int TextviewPageFragment = 2130903156;
			
			// aapt resource value: 0x7f030051
			public const int thumbnail_item = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int thumbnails_slider = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int titles_list = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int titles_list_issues_item = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int titles_list_item_big = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int titles_list_item_small = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int toc_fragment = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int toc_fragment_dialog = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int toc_item = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int toc_item_dialog = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int toc_item_selected = 2130903131;
			
			// aapt resource value: 0x7f030075
			public const int TocFragment = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int TocFragmentDialog = 2130903158;
			
			// aapt resource value: 0x7f03005c
			public const int tools_dialog_author_name = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int tools_dialog_floating_signature = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int tools_dialog_formfillchoice = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int tools_dialog_formfilltext = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int tools_dialog_imagefilepicker = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int tools_dialog_imagefilepicker_imagefileadapter_row = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int tools_dialog_numberpicker = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int tools_dialog_signatureappearancepicker = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int tools_dialog_signatureinfo = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int tools_dialog_textsearch = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int webview_activity = 2130903142;
			
			// aapt resource value: 0x7f030077
			public const int WebViewLayout = 2130903159;

			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0e0000
			public const int default_menu = 2131623936;
			
			// aapt resource value: 0x7f0e0004
			public const int menu_web_view = 2131623940;
			
			// aapt resource value: 0x7f0e0001
			public const int my_library_delete_menu = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int text_vew_settings = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int web_view_menu = 2131623939;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0b0001
			public const int abc_action_bar_home_description = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int abc_action_bar_up_description = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int abc_action_menu_overflow_description = 2131427331;
			
			// aapt resource value: 0x7f0b0000
			public const int abc_action_mode_done = 2131427328;
			
			// aapt resource value: 0x7f0b000a
			public const int abc_activity_chooser_view_see_all = 2131427338;
			
			// aapt resource value: 0x7f0b0009
			public const int abc_activitychooserview_choose_application = 2131427337;
			
			// aapt resource value: 0x7f0b0006
			public const int abc_searchview_description_clear = 2131427334;
			
			// aapt resource value: 0x7f0b0005
			public const int abc_searchview_description_query = 2131427333;
			
			// aapt resource value: 0x7f0b0004
			public const int abc_searchview_description_search = 2131427332;
			
			// aapt resource value: 0x7f0b0007
			public const int abc_searchview_description_submit = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int abc_searchview_description_voice = 2131427336;
			
			// aapt resource value: 0x7f0b000c
			public const int abc_shareactionprovider_share_with = 2131427340;
			
			// aapt resource value: 0x7f0b000b
			public const int abc_shareactionprovider_share_with_application = 2131427339;
			
			// aapt resource value: 0x7f0b010f
			public const int android_test_canceled = 2131427599;
			
			// aapt resource value: 0x7f0b0111
			public const int android_test_item_unavailable = 2131427601;
			
			// aapt resource value: 0x7f0b0168
			public const int android_test_purchased = 2131427688;
			
			// aapt resource value: 0x7f0b0110
			public const int android_test_purcrehased = 2131427600;
			
			// aapt resource value: 0x7f0b0112
			public const int android_test_refunded = 2131427602;
			
			// aapt resource value: 0x7f0b0015
			public const int app_name = 2131427349;
			
			// aapt resource value: 0x7f0b0172
			public const int app_services_connection_error = 2131427698;
			
			// aapt resource value: 0x7f0b0124
			public const int app_successfully_updated = 2131427620;
			
			// aapt resource value: 0x7f0b0173
			public const int application_outdated = 2131427699;
			
			// aapt resource value: 0x7f0b00fa
			public const int billing_not_supported_message = 2131427578;
			
			// aapt resource value: 0x7f0b00f9
			public const int billing_not_supported_title = 2131427577;
			
			// aapt resource value: 0x7f0b013d
			public const int bookmarks = 2131427645;
			
			// aapt resource value: 0x7f0b0141
			public const int bookmarks_confirm_delete = 2131427649;
			
			// aapt resource value: 0x7f0b00cc
			public const int button_buy = 2131427532;
			
			// aapt resource value: 0x7f0b00c5
			public const int button_buy_issue = 2131427525;
			
			// aapt resource value: 0x7f0b00c2
			public const int button_cancel = 2131427522;
			
			// aapt resource value: 0x7f0b0167
			public const int button_change_language = 2131427687;
			
			// aapt resource value: 0x7f0b009f
			public const int button_continue_guest = 2131427487;
			
			// aapt resource value: 0x7f0b00c4
			public const int button_delete = 2131427524;
			
			// aapt resource value: 0x7f0b00c1
			public const int button_description = 2131427521;
			
			// aapt resource value: 0x7f0b00c3
			public const int button_download = 2131427523;
			
			// aapt resource value: 0x7f0b00ea
			public const int button_edit_note = 2131427562;
			
			// aapt resource value: 0x7f0b00a6
			public const int button_forgot_password = 2131427494;
			
			// aapt resource value: 0x7f0b0164
			public const int button_help_popup = 2131427684;
			
			// aapt resource value: 0x7f0b009c
			public const int button_login = 2131427484;
			
			// aapt resource value: 0x7f0b009d
			public const int button_login_facebook = 2131427485;
			
			// aapt resource value: 0x7f0b0165
			public const int button_login_popup = 2131427685;
			
			// aapt resource value: 0x7f0b0166
			public const int button_logout_popup = 2131427686;
			
			// aapt resource value: 0x7f0b00b0
			public const int button_next = 2131427504;
			
			// aapt resource value: 0x7f0b00cb
			public const int button_open = 2131427531;
			
			// aapt resource value: 0x7f0b011e
			public const int button_preview = 2131427614;
			
			// aapt resource value: 0x7f0b009e
			public const int button_register = 2131427486;
			
			// aapt resource value: 0x7f0b0163
			public const int button_restore_purchases = 2131427683;
			
			// aapt resource value: 0x7f0b0162
			public const int button_settings = 2131427682;
			
			// aapt resource value: 0x7f0b0160
			public const int button_subscribe_for_free = 2131427680;
			
			// aapt resource value: 0x7f0b0161
			public const int button_subscribe_for_months = 2131427681;
			
			// aapt resource value: 0x7f0b00e9
			public const int button_text_view = 2131427561;
			
			// aapt resource value: 0x7f0b011f
			public const int button_toc = 2131427615;
			
			// aapt resource value: 0x7f0b00cd
			public const int button_yes = 2131427533;
			
			// aapt resource value: 0x7f0b0102
			public const int buy = 2131427586;
			
			// aapt resource value: 0x7f0b0122
			public const int buy_for = 2131427618;
			
			// aapt resource value: 0x7f0b012c
			public const int cancel = 2131427628;
			
			// aapt resource value: 0x7f0b0169
			public const int CancelLabel = 2131427689;
			
			// aapt resource value: 0x7f0b00fe
			public const int cannot_connect_message = 2131427582;
			
			// aapt resource value: 0x7f0b00fd
			public const int cannot_connect_title = 2131427581;
			
			// aapt resource value: 0x7f0b016a
			public const int CheckingProductsFailed = 2131427690;
			
			// aapt resource value: 0x7f0b0174
			public const int color_theme = 2131427700;
			
			// aapt resource value: 0x7f0b000d
			public const int com_mixpanel_android_close = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int com_mixpanel_android_done = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int com_mixpanel_android_exit = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int com_mixpanel_android_logo = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int com_mixpanel_android_next = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int com_mixpanel_android_notification_image = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int com_mixpanel_android_previous = 2131427347;
			
			// aapt resource value: 0x7f0b001d
			public const int controls_annotation_dialog_author = 2131427357;
			
			// aapt resource value: 0x7f0b001a
			public const int controls_annotation_dialog_empty = 2131427354;
			
			// aapt resource value: 0x7f0b0019
			public const int controls_annotation_dialog_listview_imageview_icon_description = 2131427353;
			
			// aapt resource value: 0x7f0b001b
			public const int controls_annotation_dialog_loading = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int controls_annotation_dialog_page = 2131427356;
			
			// aapt resource value: 0x7f0b0033
			public const int controls_annotation_toolbar_btn_cancel = 2131427379;
			
			// aapt resource value: 0x7f0b002f
			public const int controls_annotation_toolbar_btn_description_close = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public const int controls_annotation_toolbar_btn_description_redo = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int controls_annotation_toolbar_btn_description_undo = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public const int controls_annotation_toolbar_btn_save = 2131427378;
			
			// aapt resource value: 0x7f0b0026
			public const int controls_annotation_toolbar_tool_description_arrow = 2131427366;
			
			// aapt resource value: 0x7f0b0025
			public const int controls_annotation_toolbar_tool_description_freehand = 2131427365;
			
			// aapt resource value: 0x7f0b0028
			public const int controls_annotation_toolbar_tool_description_freetext = 2131427368;
			
			// aapt resource value: 0x7f0b0022
			public const int controls_annotation_toolbar_tool_description_line = 2131427362;
			
			// aapt resource value: 0x7f0b0024
			public const int controls_annotation_toolbar_tool_description_oval = 2131427364;
			
			// aapt resource value: 0x7f0b002e
			public const int controls_annotation_toolbar_tool_description_pan = 2131427374;
			
			// aapt resource value: 0x7f0b0023
			public const int controls_annotation_toolbar_tool_description_rectangle = 2131427363;
			
			// aapt resource value: 0x7f0b0029
			public const int controls_annotation_toolbar_tool_description_signature = 2131427369;
			
			// aapt resource value: 0x7f0b0027
			public const int controls_annotation_toolbar_tool_description_stickynote = 2131427367;
			
			// aapt resource value: 0x7f0b002b
			public const int controls_annotation_toolbar_tool_description_text_highlight = 2131427371;
			
			// aapt resource value: 0x7f0b002d
			public const int controls_annotation_toolbar_tool_description_text_squiggly = 2131427373;
			
			// aapt resource value: 0x7f0b002c
			public const int controls_annotation_toolbar_tool_description_text_strikeout = 2131427372;
			
			// aapt resource value: 0x7f0b002a
			public const int controls_annotation_toolbar_tool_description_text_underline = 2131427370;
			
			// aapt resource value: 0x7f0b0035
			public const int controls_misc_cancel = 2131427381;
			
			// aapt resource value: 0x7f0b0020
			public const int controls_outline_dialog_empty = 2131427360;
			
			// aapt resource value: 0x7f0b001e
			public const int controls_outline_dialog_imageview_back_description = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int controls_outline_dialog_imageview_forward_description = 2131427359;
			
			// aapt resource value: 0x7f0b0034
			public const int controls_simplecolorpicker_dialog_title = 2131427380;
			
			// aapt resource value: 0x7f0b0021
			public const int controls_thumbnail_slider_thumbview_thumb_description = 2131427361;
			
			// aapt resource value: 0x7f0b0137
			public const int create_account = 2131427639;
			
			// aapt resource value: 0x7f0b00ae
			public const int create_password = 2131427502;
			
			// aapt resource value: 0x7f0b0123
			public const int currently_upadating_app = 2131427619;
			
			// aapt resource value: 0x7f0b0175
			public const int currently_updating = 2131427701;
			
			// aapt resource value: 0x7f0b0133
			public const int date = 2131427635;
			
			// aapt resource value: 0x7f0b012d
			public const int delete = 2131427629;
			
			// aapt resource value: 0x7f0b0176
			public const int dialog_no = 2131427702;
			
			// aapt resource value: 0x7f0b0177
			public const int dialog_ok = 2131427703;
			
			// aapt resource value: 0x7f0b0178
			public const int dialog_yes = 2131427704;
			
			// aapt resource value: 0x7f0b0179
			public const int download = 2131427705;
			
			// aapt resource value: 0x7f0b0154
			public const int download_media = 2131427668;
			
			// aapt resource value: 0x7f0b0155
			public const int download_media_extra_info = 2131427669;
			
			// aapt resource value: 0x7f0b0104
			public const int edit_payload = 2131427588;
			
			// aapt resource value: 0x7f0b0106
			public const int edit_payload_accept = 2131427590;
			
			// aapt resource value: 0x7f0b0107
			public const int edit_payload_clear = 2131427591;
			
			// aapt resource value: 0x7f0b0105
			public const int edit_payload_title = 2131427589;
			
			// aapt resource value: 0x7f0b0113
			public const int edit_subscriptions = 2131427603;
			
			// aapt resource value: 0x7f0b0136
			public const int email = 2131427638;
			
			// aapt resource value: 0x7f0b017a
			public const int error_issue_not_downloaded = 2131427706;
			
			// aapt resource value: 0x7f0b017b
			public const int error_on_logout = 2131427707;
			
			// aapt resource value: 0x7f0b017c
			public const int exclude_media = 2131427708;
			
			// aapt resource value: 0x7f0b00ac
			public const int first_name = 2131427500;
			
			// aapt resource value: 0x7f0b013a
			public const int forgot_password = 2131427642;
			
			// aapt resource value: 0x7f0b017d
			public const int general_error = 2131427709;
			
			// aapt resource value: 0x7f0b0148
			public const int got_it = 2131427656;
			
			// aapt resource value: 0x7f0b017e
			public const int has_media = 2131427710;
			
			// aapt resource value: 0x7f0b0016
			public const int hello_world = 2131427350;
			
			// aapt resource value: 0x7f0b0101
			public const int help_url = 2131427585;
			
			// aapt resource value: 0x7f0b015e
			public const int hint_create_password = 2131427678;
			
			// aapt resource value: 0x7f0b00a4
			public const int hint_email = 2131427492;
			
			// aapt resource value: 0x7f0b015c
			public const int hint_first_name = 2131427676;
			
			// aapt resource value: 0x7f0b015d
			public const int hint_last_name = 2131427677;
			
			// aapt resource value: 0x7f0b00a5
			public const int hint_password = 2131427493;
			
			// aapt resource value: 0x7f0b015f
			public const int hint_verify_password = 2131427679;
			
			// aapt resource value: 0x7f0b0130
			public const int home = 2131427632;
			
			// aapt resource value: 0x7f0b0156
			public const int invalid_username_or_password = 2131427670;
			
			// aapt resource value: 0x7f0b0159
			public const int issue_content_updated = 2131427673;
			
			// aapt resource value: 0x7f0b011d
			public const int issue_download_size = 2131427613;
			
			// aapt resource value: 0x7f0b0180
			public const int issue_downloaded_label = 2131427712;
			
			// aapt resource value: 0x7f0b0181
			public const int issue_has_media = 2131427713;
			
			// aapt resource value: 0x7f0b0182
			public const int issue_is_not_newest = 2131427714;
			
			// aapt resource value: 0x7f0b011b
			public const int issue_name = 2131427611;
			
			// aapt resource value: 0x7f0b0183
			public const int issue_not_downloaded_label_missspelled = 2131427715;
			
			// aapt resource value: 0x7f0b011c
			public const int issue_page_count = 2131427612;
			
			// aapt resource value: 0x7f0b0184
			public const int issue_screen_additional_title = 2131427716;
			
			// aapt resource value: 0x7f0b0185
			public const int issue_title = 2131427717;
			
			// aapt resource value: 0x7f0b0186
			public const int issue_view_content_size = 2131427718;
			
			// aapt resource value: 0x7f0b0187
			public const int issue_view_download_with_media_footer = 2131427719;
			
			// aapt resource value: 0x7f0b0188
			public const int issue_view_download_with_media_notification = 2131427720;
			
			// aapt resource value: 0x7f0b0189
			public const int issue_view_go_to_website = 2131427721;
			
			// aapt resource value: 0x7f0b018a
			public const int issue_view_media_title = 2131427722;
			
			// aapt resource value: 0x7f0b018b
			public const int issue_view_page_count = 2131427723;
			
			// aapt resource value: 0x7f0b018c
			public const int issue_view_payment_artificialy_locked_notification = 2131427724;
			
			// aapt resource value: 0x7f0b018d
			public const int issue_view_published_date = 2131427725;
			
			// aapt resource value: 0x7f0b018e
			public const int issue_view_publisher_title = 2131427726;
			
			// aapt resource value: 0x7f0b017f
			public const int issueName = 2131427711;
			
			// aapt resource value: 0x7f0b016b
			public const int IssueNotDownloadedInfo = 2131427691;
			
			// aapt resource value: 0x7f0b0149
			public const int item_already_purchased = 2131427657;
			
			// aapt resource value: 0x7f0b014c
			public const int item_consume_error = 2131427660;
			
			// aapt resource value: 0x7f0b0108
			public const int items_for_sale = 2131427592;
			
			// aapt resource value: 0x7f0b0109
			public const int items_you_own = 2131427593;
			
			// aapt resource value: 0x7f0b00ad
			public const int last_name = 2131427501;
			
			// aapt resource value: 0x7f0b015b
			public const int last_published = 2131427675;
			
			// aapt resource value: 0x7f0b0100
			public const int learn_more = 2131427584;
			
			// aapt resource value: 0x7f0b0142
			public const int length_role_message = 2131427650;
			
			// aapt resource value: 0x7f0b0014
			public const int library_name = 2131427348;
			
			// aapt resource value: 0x7f0b014d
			public const int loading_cover_images = 2131427661;
			
			// aapt resource value: 0x7f0b018f
			public const int login_logout_menu = 2131427727;
			
			// aapt resource value: 0x7f0b0139
			public const int login_password = 2131427641;
			
			// aapt resource value: 0x7f0b0138
			public const int login_username = 2131427640;
			
			// aapt resource value: 0x7f0b0158
			public const int logout_error = 2131427672;
			
			// aapt resource value: 0x7f0b0157
			public const int logout_successfully = 2131427671;
			
			// aapt resource value: 0x7f0b013b
			public const int maybe_later = 2131427643;
			
			// aapt resource value: 0x7f0b0126
			public const int media = 2131427622;
			
			// aapt resource value: 0x7f0b00e0
			public const int menu_app_settings = 2131427552;
			
			// aapt resource value: 0x7f0b0190
			public const int menu_app_settings_menu_item = 2131427728;
			
			// aapt resource value: 0x7f0b00e5
			public const int menu_change_language = 2131427557;
			
			// aapt resource value: 0x7f0b00e2
			public const int menu_help = 2131427554;
			
			// aapt resource value: 0x7f0b0191
			public const int menu_help_menu_item = 2131427729;
			
			// aapt resource value: 0x7f0b0192
			public const int menu_issue_info_menu_item = 2131427730;
			
			// aapt resource value: 0x7f0b0193
			public const int menu_languges_menu_item = 2131427731;
			
			// aapt resource value: 0x7f0b00e3
			public const int menu_login = 2131427555;
			
			// aapt resource value: 0x7f0b0194
			public const int menu_login_menu_item = 2131427732;
			
			// aapt resource value: 0x7f0b00e4
			public const int menu_logout = 2131427556;
			
			// aapt resource value: 0x7f0b00e8
			public const int menu_publication_info = 2131427560;
			
			// aapt resource value: 0x7f0b0195
			public const int menu_publisher_info_menu_item = 2131427733;
			
			// aapt resource value: 0x7f0b00e6
			public const int menu_register = 2131427558;
			
			// aapt resource value: 0x7f0b0196
			public const int menu_register_menu_item = 2131427734;
			
			// aapt resource value: 0x7f0b0197
			public const int menu_restore_purcashes_menu_item = 2131427735;
			
			// aapt resource value: 0x7f0b00e1
			public const int menu_restore_purchases = 2131427553;
			
			// aapt resource value: 0x7f0b0017
			public const int menu_settings = 2131427351;
			
			// aapt resource value: 0x7f0b00e7
			public const int menu_terms = 2131427559;
			
			// aapt resource value: 0x7f0b0198
			public const int menu_terms_and_privacy_menu_item = 2131427736;
			
			// aapt resource value: 0x7f0b0199
			public const int menu_version = 2131427737;
			
			// aapt resource value: 0x7f0b0131
			public const int my_library = 2131427633;
			
			// aapt resource value: 0x7f0b019a
			public const int network_error = 2131427738;
			
			// aapt resource value: 0x7f0b019b
			public const int new_issue_title = 2131427739;
			
			// aapt resource value: 0x7f0b019c
			public const int new_issue_was_added_msg = 2131427740;
			
			// aapt resource value: 0x7f0b019d
			public const int new_issue_was_added_msg_2 = 2131427741;
			
			// aapt resource value: 0x7f0b00cf
			public const int no = 2131427535;
			
			// aapt resource value: 0x7f0b0140
			public const int no_bookmarks_get_one = 2131427648;
			
			// aapt resource value: 0x7f0b013f
			public const int no_bookmarks_info = 2131427647;
			
			// aapt resource value: 0x7f0b0145
			public const int no_issue_to_read = 2131427653;
			
			// aapt resource value: 0x7f0b0143
			public const int not_empty_role_message = 2131427651;
			
			// aapt resource value: 0x7f0b0144
			public const int not_valid_role_message = 2131427652;
			
			// aapt resource value: 0x7f0b0134
			public const int note = 2131427636;
			
			// aapt resource value: 0x7f0b019e
			public const int number_of_issues = 2131427742;
			
			// aapt resource value: 0x7f0b015a
			public const int number_of_publications = 2131427674;
			
			// aapt resource value: 0x7f0b00eb
			public const int ok = 2131427563;
			
			// aapt resource value: 0x7f0b016c
			public const int OK = 2131427692;
			
			// aapt resource value: 0x7f0b016d
			public const int OPEN = 2131427693;
			
			// aapt resource value: 0x7f0b0132
			public const int page = 2131427634;
			
			// aapt resource value: 0x7f0b019f
			public const int pagenumber = 2131427743;
			
			// aapt resource value: 0x7f0b0095
			public const int password = 2131427477;
			
			// aapt resource value: 0x7f0b013c
			public const int password_min_characters = 2131427644;
			
			// aapt resource value: 0x7f0b01a0
			public const int password_min_length = 2131427744;
			
			// aapt resource value: 0x7f0b010c
			public const int potions = 2131427596;
			
			// aapt resource value: 0x7f0b014a
			public const int product_retrive_error = 2131427658;
			
			// aapt resource value: 0x7f0b012f
			public const int publication = 2131427631;
			
			// aapt resource value: 0x7f0b01a1
			public const int publication_title = 2131427745;
			
			// aapt resource value: 0x7f0b0121
			public const int published_on = 2131427617;
			
			// aapt resource value: 0x7f0b0127
			public const int publisher = 2131427623;
			
			// aapt resource value: 0x7f0b016e
			public const int Publisher = 2131427694;
			
			// aapt resource value: 0x7f0b0146
			public const int publisher_info = 2131427654;
			
			// aapt resource value: 0x7f0b01a2
			public const int publisher_message = 2131427746;
			
			// aapt resource value: 0x7f0b014b
			public const int purchase_error = 2131427659;
			
			// aapt resource value: 0x7f0b016f
			public const int PurchaseFailed = 2131427695;
			
			// aapt resource value: 0x7f0b0170
			public const int PurchaseFailedConsume = 2131427696;
			
			// aapt resource value: 0x7f0b0171
			public const int PurchaseFailedExisted = 2131427697;
			
			// aapt resource value: 0x7f0b013e
			public const int read = 2131427646;
			
			// aapt resource value: 0x7f0b01a3
			public const int read_btn = 2131427747;
			
			// aapt resource value: 0x7f0b010a
			public const int recent_transactions = 2131427594;
			
			// aapt resource value: 0x7f0b012a
			public const int recently_downloaded = 2131427626;
			
			// aapt resource value: 0x7f0b0093
			public const int regex_email = 2131427475;
			
			// aapt resource value: 0x7f0b01a4
			public const int restore_complete_message = 2131427748;
			
			// aapt resource value: 0x7f0b01a5
			public const int restoring_purcashes_critical_error = 2131427749;
			
			// aapt resource value: 0x7f0b01a6
			public const int restoring_purcashes_message_reboot = 2131427750;
			
			// aapt resource value: 0x7f0b00ff
			public const int restoring_transactions = 2131427583;
			
			// aapt resource value: 0x7f0b012b
			public const int select = 2131427627;
			
			// aapt resource value: 0x7f0b0103
			public const int select_item = 2131427587;
			
			// aapt resource value: 0x7f0b01a7
			public const int settings_login_to_facebook_main = 2131427751;
			
			// aapt resource value: 0x7f0b014f
			public const int sign_up_soon = 2131427663;
			
			// aapt resource value: 0x7f0b0135
			public const int submit = 2131427637;
			
			// aapt resource value: 0x7f0b00c6
			public const int subscribe = 2131427526;
			
			// aapt resource value: 0x7f0b00c8
			public const int subscribe_for = 2131427528;
			
			// aapt resource value: 0x7f0b00c7
			public const int subscribe_for_free = 2131427527;
			
			// aapt resource value: 0x7f0b0129
			public const int subscribed = 2131427625;
			
			// aapt resource value: 0x7f0b014e
			public const int subscription_last_issue = 2131427662;
			
			// aapt resource value: 0x7f0b010d
			public const int subscription_monthly = 2131427597;
			
			// aapt resource value: 0x7f0b010e
			public const int subscription_yearly = 2131427598;
			
			// aapt resource value: 0x7f0b00fc
			public const int subscriptions_not_supported_message = 2131427580;
			
			// aapt resource value: 0x7f0b00fb
			public const int subscriptions_not_supported_title = 2131427579;
			
			// aapt resource value: 0x7f0b01a8
			public const int successful_logout = 2131427752;
			
			// aapt resource value: 0x7f0b00f2
			public const int text_all = 2131427570;
			
			// aapt resource value: 0x7f0b00b7
			public const int text_all_fields_required = 2131427511;
			
			// aapt resource value: 0x7f0b0097
			public const int text_application_error = 2131427479;
			
			// aapt resource value: 0x7f0b0098
			public const int text_application_outdated = 2131427480;
			
			// aapt resource value: 0x7f0b00d0
			public const int text_are_you_sure_you_want_to_delete_this_issue = 2131427536;
			
			// aapt resource value: 0x7f0b00f0
			public const int text_bookmarks = 2131427568;
			
			// aapt resource value: 0x7f0b00ef
			public const int text_cannot_got_to_bookmark = 2131427567;
			
			// aapt resource value: 0x7f0b00ca
			public const int text_cannot_load_issues = 2131427530;
			
			// aapt resource value: 0x7f0b00d1
			public const int text_cannot_purchase_in_the_moment = 2131427537;
			
			// aapt resource value: 0x7f0b00ed
			public const int text_cannot_view_bookmarks = 2131427565;
			
			// aapt resource value: 0x7f0b00dd
			public const int text_check_out = 2131427549;
			
			// aapt resource value: 0x7f0b00de
			public const int text_color_theme = 2131427550;
			
			// aapt resource value: 0x7f0b009b
			public const int text_connectivity_problem = 2131427483;
			
			// aapt resource value: 0x7f0b00d6
			public const int text_download_is_already_in_progress = 2131427542;
			
			// aapt resource value: 0x7f0b0150
			public const int text_downloaded = 2131427664;
			
			// aapt resource value: 0x7f0b00a7
			public const int text_edit_email_password = 2131427495;
			
			// aapt resource value: 0x7f0b00a9
			public const int text_edit_password = 2131427497;
			
			// aapt resource value: 0x7f0b00a8
			public const int text_edit_valid_email = 2131427496;
			
			// aapt resource value: 0x7f0b00b2
			public const int text_female = 2131427506;
			
			// aapt resource value: 0x7f0b00dc
			public const int text_has_a_new_issue = 2131427548;
			
			// aapt resource value: 0x7f0b00d4
			public const int text_in_order_to_download_within_the_application = 2131427540;
			
			// aapt resource value: 0x7f0b00b8
			public const int text_insert_valid_email = 2131427512;
			
			// aapt resource value: 0x7f0b00ee
			public const int text_issue_is_not_downloaded = 2131427566;
			
			// aapt resource value: 0x7f0b00d7
			public const int text_issue_is_published = 2131427543;
			
			// aapt resource value: 0x7f0b00d8
			public const int text_issue_is_unpublished = 2131427544;
			
			// aapt resource value: 0x7f0b00aa
			public const int text_issue_with_the_server = 2131427498;
			
			// aapt resource value: 0x7f0b00b1
			public const int text_male = 2131427505;
			
			// aapt resource value: 0x7f0b00bd
			public const int text_medium = 2131427517;
			
			// aapt resource value: 0x7f0b00ba
			public const int text_min_characters = 2131427514;
			
			// aapt resource value: 0x7f0b009a
			public const int text_no_connection = 2131427482;
			
			// aapt resource value: 0x7f0b0151
			public const int text_not_downloaded = 2131427665;
			
			// aapt resource value: 0x7f0b00f4
			public const int text_note = 2131427572;
			
			// aapt resource value: 0x7f0b00df
			public const int text_now = 2131427551;
			
			// aapt resource value: 0x7f0b00f7
			public const int text_offline_mode = 2131427575;
			
			// aapt resource value: 0x7f0b00f8
			public const int text_offline_mode_summary = 2131427576;
			
			// aapt resource value: 0x7f0b0153
			public const int text_or = 2131427667;
			
			// aapt resource value: 0x7f0b00b4
			public const int text_over_75 = 2131427508;
			
			// aapt resource value: 0x7f0b00ec
			public const int text_page = 2131427564;
			
			// aapt resource value: 0x7f0b00b9
			public const int text_password_not_match = 2131427513;
			
			// aapt resource value: 0x7f0b00c0
			public const int text_password_strength = 2131427520;
			
			// aapt resource value: 0x7f0b00a3
			public const int text_please_login = 2131427491;
			
			// aapt resource value: 0x7f0b00ab
			public const int text_please_register = 2131427499;
			
			// aapt resource value: 0x7f0b0096
			public const int text_problem_connecting_to_applications_service = 2131427478;

			// aapt resource value: 0x7f0b00c9
			public const int text_product_not_found = 2131427529;

			// aapt resource value: 0x7f0b00da
			public const int text_restore_completed = 2131427546;
			
			// aapt resource value: 0x7f0b00db
			public const int text_restore_error = 2131427547;
			
			// aapt resource value: 0x7f0b00d9
			public const int text_restore_failed = 2131427545;
			
			// aapt resource value: 0x7f0b00d2
			public const int text_restoring_purchases = 2131427538;
			
			// aapt resource value: 0x7f0b00d3
			public const int text_restoring_purchases_completed = 2131427539;
			
			// aapt resource value: 0x7f0b00f1
			public const int text_search = 2131427569;
			
			// aapt resource value: 0x7f0b00b6
			public const int text_select_age_range = 2131427510;
			
			// aapt resource value: 0x7f0b00b5
			public const int text_select_gender = 2131427509;
			
			// aapt resource value: 0x7f0b00be
			public const int text_strong = 2131427518;
			
			// aapt resource value: 0x7f0b0152
			public const int text_themes = 2131427666;
			
			// aapt resource value: 0x7f0b00f3
			public const int text_title = 2131427571;
			
			// aapt resource value: 0x7f0b00b3
			public const int text_under_18 = 2131427507;
			
			// aapt resource value: 0x7f0b0099
			public const int text_update_required = 2131427481;
			
			// aapt resource value: 0x7f0b00bf
			public const int text_very_strong = 2131427519;
			
			// aapt resource value: 0x7f0b00bb
			public const int text_very_weak = 2131427515;
			
			// aapt resource value: 0x7f0b00bc
			public const int text_weak = 2131427516;
			
			// aapt resource value: 0x7f0b00f5
			public const int text_wifi_only = 2131427573;
			
			// aapt resource value: 0x7f0b00f6
			public const int text_wifi_only_summary = 2131427574;
			
			// aapt resource value: 0x7f0b00d5
			public const int text_your_device_does_not_have_internet_connection = 2131427541;
			
			// aapt resource value: 0x7f0b0118
			public const int textview_dark_theme = 2131427608;
			
			// aapt resource value: 0x7f0b0116
			public const int textview_error_message = 2131427606;
			
			// aapt resource value: 0x7f0b0115
			public const int textview_error_title = 2131427605;
			
			// aapt resource value: 0x7f0b0117
			public const int textview_light_theme = 2131427607;
			
			// aapt resource value: 0x7f0b0114
			public const int textview_page = 2131427604;
			
			// aapt resource value: 0x7f0b0119
			public const int textview_sepia_theme = 2131427609;
			
			// aapt resource value: 0x7f0b011a
			public const int textview_settings_button_text = 2131427610;
			
			// aapt resource value: 0x7f0b012e
			public const int title = 2131427630;
			
			// aapt resource value: 0x7f0b0018
			public const int title_activity_main = 2131427352;

			// aapt resource value: 0x7f0b0120
			public const int toc_title = 2131427616;
			
			// aapt resource value: 0x7f0b0084
			public const int tools_dialog_author_name_message = 2131427460;
			
			// aapt resource value: 0x7f0b0083
			public const int tools_dialog_author_name_title = 2131427459;
			
			// aapt resource value: 0x7f0b0054
			public const int tools_dialog_colorpicker_title = 2131427412;
			
			// aapt resource value: 0x7f0b0074
			public const int tools_dialog_floating_sig_button_add = 2131427444;
			
			// aapt resource value: 0x7f0b0075
			public const int tools_dialog_floating_sig_button_cancel = 2131427445;
			
			// aapt resource value: 0x7f0b0073
			public const int tools_dialog_floating_sig_button_clear = 2131427443;
			
			// aapt resource value: 0x7f0b0076
			public const int tools_dialog_floating_sig_checkbox_default = 2131427446;
			
			// aapt resource value: 0x7f0b0079
			public const int tools_dialog_floating_sig_msg_delete_signature = 2131427449;
			
			// aapt resource value: 0x7f0b0078
			public const int tools_dialog_floating_sig_msg_overwrite_signature = 2131427448;
			
			// aapt resource value: 0x7f0b0077
			public const int tools_dialog_floating_sig_sign_here = 2131427447;
			
			// aapt resource value: 0x7f0b0056
			public const int tools_dialog_formfilltext_title = 2131427414;
			
			// aapt resource value: 0x7f0b0086
			public const int tools_dialog_open_web_page_message = 2131427462;
			
			// aapt resource value: 0x7f0b0085
			public const int tools_dialog_open_web_page_title = 2131427461;
			
			// aapt resource value: 0x7f0b007e
			public const int tools_dialog_simple_color_picker_btn_description_black = 2131427454;
			
			// aapt resource value: 0x7f0b007d
			public const int tools_dialog_simple_color_picker_btn_description_blue = 2131427453;
			
			// aapt resource value: 0x7f0b007c
			public const int tools_dialog_simple_color_picker_btn_description_green = 2131427452;
			
			// aapt resource value: 0x7f0b007b
			public const int tools_dialog_simple_color_picker_btn_description_orange = 2131427451;
			
			// aapt resource value: 0x7f0b007a
			public const int tools_dialog_simple_color_picker_btn_description_red = 2131427450;
			
			// aapt resource value: 0x7f0b0081
			public const int tools_dialog_simple_color_picker_btn_description_teal = 2131427457;
			
			// aapt resource value: 0x7f0b0082
			public const int tools_dialog_simple_color_picker_btn_description_transparent = 2131427458;
			
			// aapt resource value: 0x7f0b0080
			public const int tools_dialog_simple_color_picker_btn_description_violet = 2131427456;
			
			// aapt resource value: 0x7f0b007f
			public const int tools_dialog_simple_color_picker_btn_description_yellow = 2131427455;
			
			// aapt resource value: 0x7f0b0059
			public const int tools_dialog_textsearch_case_sensitive = 2131427417;
			
			// aapt resource value: 0x7f0b005c
			public const int tools_dialog_textsearch_invalid_string = 2131427420;
			
			// aapt resource value: 0x7f0b005b
			public const int tools_dialog_textsearch_nothing_found = 2131427419;
			
			// aapt resource value: 0x7f0b005a
			public const int tools_dialog_textsearch_regexp = 2131427418;
			
			// aapt resource value: 0x7f0b005d
			public const int tools_dialog_textsearch_search_canceled = 2131427421;
			
			// aapt resource value: 0x7f0b0057
			public const int tools_dialog_textsearch_title = 2131427415;
			
			// aapt resource value: 0x7f0b0058
			public const int tools_dialog_textsearch_wholeword = 2131427416;
			
			// aapt resource value: 0x7f0b0055
			public const int tools_dialog_thicknesspicker_title = 2131427413;
			
			// aapt resource value: 0x7f0b0068
			public const int tools_digitalsignature_adding_signature = 2131427432;
			
			// aapt resource value: 0x7f0b0069
			public const int tools_digitalsignature_choose_image = 2131427433;
			
			// aapt resource value: 0x7f0b0067
			public const int tools_digitalsignature_erase = 2131427431;
			
			// aapt resource value: 0x7f0b005f
			public const int tools_digitalsignature_error_appearance = 2131427423;
			
			// aapt resource value: 0x7f0b005e
			public const int tools_digitalsignature_error_invalid_image_path = 2131427422;
			
			// aapt resource value: 0x7f0b006a
			public const int tools_digitalsignature_field_already_signed = 2131427434;
			
			// aapt resource value: 0x7f0b006b
			public const int tools_digitalsignature_location = 2131427435;
			
			// aapt resource value: 0x7f0b0063
			public const int tools_digitalsignature_msg_failed_to_save = 2131427427;
			
			// aapt resource value: 0x7f0b0062
			public const int tools_digitalsignature_msg_file_locked = 2131427426;
			
			// aapt resource value: 0x7f0b0061
			public const int tools_digitalsignature_msg_saved = 2131427425;
			
			// aapt resource value: 0x7f0b006d
			public const int tools_digitalsignature_name = 2131427437;
			
			// aapt resource value: 0x7f0b0066
			public const int tools_digitalsignature_pick_image = 2131427430;
			
			// aapt resource value: 0x7f0b006c
			public const int tools_digitalsignature_reason = 2131427436;
			
			// aapt resource value: 0x7f0b006e
			public const int tools_digitalsignature_signature_info = 2131427438;
			
			// aapt resource value: 0x7f0b0064
			public const int tools_digitalsignature_text_1 = 2131427428;
			
			// aapt resource value: 0x7f0b0065
			public const int tools_digitalsignature_text_2 = 2131427429;
			
			// aapt resource value: 0x7f0b0060
			public const int tools_digitalsignature_use_appearance = 2131427424;
			
			// aapt resource value: 0x7f0b0088
			public const int tools_misc_cancel = 2131427464;
			
			// aapt resource value: 0x7f0b008c
			public const int tools_misc_longpressforoptions = 2131427468;
			
			// aapt resource value: 0x7f0b0091
			public const int tools_misc_no = 2131427473;

			// aapt resource value: 0x7f0b008d
			public const int tools_misc_nofilename = 2131427469;
			
			// aapt resource value: 0x7f0b0087
			public const int tools_misc_ok = 2131427463;
			
			// aapt resource value: 0x7f0b0092
			public const int tools_misc_open = 2131427474;
			
			// aapt resource value: 0x7f0b008a
			public const int tools_misc_openwith = 2131427466;
			
			// aapt resource value: 0x7f0b008e
			public const int tools_misc_pagerange = 2131427470;
			
			// aapt resource value: 0x7f0b008b
			public const int tools_misc_sendemail = 2131427467;
			
			// aapt resource value: 0x7f0b0089
			public const int tools_misc_skip = 2131427465;
			
			// aapt resource value: 0x7f0b008f
			public const int tools_misc_thickness = 2131427471;
			
			// aapt resource value: 0x7f0b0090
			public const int tools_misc_yes = 2131427472;
			
			// aapt resource value: 0x7f0b004a
			public const int tools_qm_arrow = 2131427402;
			
			// aapt resource value: 0x7f0b003a
			public const int tools_qm_color = 2131427386;
			
			// aapt resource value: 0x7f0b0043
			public const int tools_qm_copy = 2131427395;
			
			// aapt resource value: 0x7f0b0040
			public const int tools_qm_copy_to_clipboard = 2131427392;
			
			// aapt resource value: 0x7f0b0047
			public const int tools_qm_crossout = 2131427399;
			
			// aapt resource value: 0x7f0b003f
			public const int tools_qm_delete = 2131427391;
			
			// aapt resource value: 0x7f0b004d
			public const int tools_qm_ellipse = 2131427405;
			
			// aapt resource value: 0x7f0b0042
			public const int tools_qm_field_signed = 2131427394;
			
			// aapt resource value: 0x7f0b003c
			public const int tools_qm_fill_color = 2131427388;
			
			// aapt resource value: 0x7f0b004f
			public const int tools_qm_free_text = 2131427407;
			
			// aapt resource value: 0x7f0b004e
			public const int tools_qm_freehand = 2131427406;
			
			// aapt resource value: 0x7f0b0044
			public const int tools_qm_highlight = 2131427396;
			
			// aapt resource value: 0x7f0b0049
			public const int tools_qm_line = 2131427401;
			
			// aapt resource value: 0x7f0b0053
			public const int tools_qm_new_signature = 2131427411;
			
			// aapt resource value: 0x7f0b0037
			public const int tools_qm_note = 2131427383;
			
			// aapt resource value: 0x7f0b003e
			public const int tools_qm_opacity = 2131427390;
			
			// aapt resource value: 0x7f0b004c
			public const int tools_qm_oval = 2131427404;
			
			// aapt resource value: 0x7f0b004b
			public const int tools_qm_rectangle = 2131427403;
			
			// aapt resource value: 0x7f0b0041
			public const int tools_qm_sign_and_save = 2131427393;
			
			// aapt resource value: 0x7f0b0051
			public const int tools_qm_signature = 2131427409;
			
			// aapt resource value: 0x7f0b0048
			public const int tools_qm_squiggly = 2131427400;
			
			// aapt resource value: 0x7f0b0050
			public const int tools_qm_sticky_note = 2131427408;
			
			// aapt resource value: 0x7f0b0046
			public const int tools_qm_strikeout = 2131427398;
			
			// aapt resource value: 0x7f0b003b
			public const int tools_qm_stroke_color = 2131427387;
			
			// aapt resource value: 0x7f0b0036
			public const int tools_qm_text = 2131427382;
			
			// aapt resource value: 0x7f0b0038
			public const int tools_qm_text_color = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int tools_qm_text_size = 2131427385;
			
			// aapt resource value: 0x7f0b003d
			public const int tools_qm_thickness = 2131427389;
			
			// aapt resource value: 0x7f0b0045
			public const int tools_qm_underline = 2131427397;
			
			// aapt resource value: 0x7f0b0052
			public const int tools_qm_use_saved_sig = 2131427410;
			
			// aapt resource value: 0x7f0b0070
			public const int tools_richmedia_error_extracting_media = 2131427440;
			
			// aapt resource value: 0x7f0b006f
			public const int tools_richmedia_playback_end = 2131427439;
			
			// aapt resource value: 0x7f0b0072
			public const int tools_richmedia_please_wait_loading = 2131427442;
			
			// aapt resource value: 0x7f0b0071
			public const int tools_richmedia_unsupported_format = 2131427441;
			
			// aapt resource value: 0x7f0b010b
			public const int two_handed_sword = 2131427595;
			
			// aapt resource value: 0x7f0b01a9
			public const int update_needed_message = 2131427753;
			
			// aapt resource value: 0x7f0b0125
			public const int updated = 2131427621;
			
			// aapt resource value: 0x7f0b0094
			public const int username = 2131427476;
			
			// aapt resource value: 0x7f0b00af
			public const int verify_password = 2131427503;
			
			// aapt resource value: 0x7f0b0147
			public const int version = 2131427655;
			
			// aapt resource value: 0x7f0b0128
			public const int website = 2131427624;
			
			// aapt resource value: 0x7f0b00a0
			public const int why_register = 2131427488;
			
			// aapt resource value: 0x7f0b00a1
			public const int why_register_explain = 2131427489;

			// aapt resource value: 0x7f0b00a2
			public const int why_register_explain_two = 2131427490;

			// aapt resource value: 0x7f0b00ce
			public const int yes = 2131427534;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f0c008d
			public const int AppTheme = 2131493005;
			
			// aapt resource value: 0x7f0c008e
			public const int Controls_AnnotationToolbarAnimation = 2131493006;
			
			// aapt resource value: 0x7f0c00b5
			public const int FullScreenDialog = 2131493045;
			
			// aapt resource value: 0x7f0c00b6
			public const int ParamEntry = 2131493046;
			
			// aapt resource value: 0x7f0c00b7
			public const int Theme_Dialog_NoActionBar_FullScreen = 2131493047;
			
			// aapt resource value: 0x7f0c0090
			public const int TorriTix_Theme_Dialog = 2131493008;
			
			// aapt resource value: 0x7f0c0091
			public const int TorriTix_Theme_Dialog_NoTitle = 2131493009;
			
			// aapt resource value: 0x7f0c0093
			public const int TorriTix_Theme_Light = 2131493011;
			
			// aapt resource value: 0x7f0c009c
			public const int TorriTix_Theme_Light_ActionBar = 2131493020;
			
			// aapt resource value: 0x7f0c009a
			public const int TorriTix_Theme_Light_ActionBar_Pdf = 2131493018;
			
			// aapt resource value: 0x7f0c009b
			public const int TorriTix_Theme_Light_ActionBarButton = 2131493019;
			
			// aapt resource value: 0x7f0c0098
			public const int TorriTix_Theme_Light_AutoCompleteTextView = 2131493016;
			
			// aapt resource value: 0x7f0c00a3
			public const int TorriTix_Theme_Light_Background = 2131493027;
			
			// aapt resource value: 0x7f0c009d
			public const int TorriTix_Theme_Light_BookmarkIcon = 2131493021;
			
			// aapt resource value: 0x7f0c009e
			public const int TorriTix_Theme_Light_BookmarkIconMarker = 2131493022;
			
			// aapt resource value: 0x7f0c009f
			public const int TorriTix_Theme_Light_BottomBar = 2131493023;
			
			// aapt resource value: 0x7f0c00a0
			public const int TorriTix_Theme_Light_BottomBar_Item = 2131493024;
			
			// aapt resource value: 0x7f0c00a4
			public const int TorriTix_Theme_Light_BottomBar_Seperator = 2131493028;
			
			// aapt resource value: 0x7f0c00a8
			public const int TorriTix_Theme_Light_Button = 2131493032;
			
			// aapt resource value: 0x7f0c00aa
			public const int TorriTix_Theme_Light_Button_TextAppearance = 2131493034;
			
			// aapt resource value: 0x7f0c00b0
			public const int TorriTix_Theme_Light_DropDownListView = 2131493040;
			
			// aapt resource value: 0x7f0c00b1
			public const int TorriTix_Theme_Light_DropDownNav = 2131493041;
			
			// aapt resource value: 0x7f0c00b3
			public const int TorriTix_Theme_Light_IconDefault = 2131493043;
			
			// aapt resource value: 0x7f0c00b2
			public const int TorriTix_Theme_Light_IconPressed = 2131493042;
			
			// aapt resource value: 0x7f0c0096
			public const int TorriTix_Theme_Light_IssueDownloadedIndicationStyle = 2131493014;
			
			// aapt resource value: 0x7f0c00ac
			public const int TorriTix_Theme_Light_ListPopupWindowStyle = 2131493036;
			
			// aapt resource value: 0x7f0c00a1
			public const int TorriTix_Theme_Light_LoginScreenButtonType1 = 2131493025;
			
			// aapt resource value: 0x7f0c00a2
			public const int TorriTix_Theme_Light_LoginScreenButtonType2 = 2131493026;
			
			// aapt resource value: 0x7f0c00ae
			public const int TorriTix_Theme_Light_PaymentOptionListStyle = 2131493038;
			
			// aapt resource value: 0x7f0c008f
			public const int TorriTix_Theme_Light_Pdf = 2131493007;
			
			// aapt resource value: 0x7f0c00ad
			public const int TorriTix_Theme_Light_PopupMenuStyle = 2131493037;
			
			// aapt resource value: 0x7f0c0099
			public const int TorriTix_Theme_Light_ProgressBar = 2131493017;
			
			// aapt resource value: 0x7f0c00a5
			public const int TorriTix_Theme_Light_RatingBar = 2131493029;
			
			// aapt resource value: 0x7f0c0097
			public const int TorriTix_Theme_Light_RatingBarStyle = 2131493015;
			
			// aapt resource value: 0x7f0c00a9
			public const int TorriTix_Theme_Light_RemoveButtonStyle = 2131493033;
			
			// aapt resource value: 0x7f0c00af
			public const int TorriTix_Theme_Light_RowSeparator = 2131493039;
			
			// aapt resource value: 0x7f0c00b4
			public const int TorriTix_Theme_Light_Settings = 2131493044;
			
			// aapt resource value: 0x7f0c00ab
			public const int TorriTix_Theme_Light_ShareItemStyle = 2131493035;
			
			// aapt resource value: 0x7f0c00a6
			public const int TorriTix_Theme_Light_TextColor = 2131493030;
			
			// aapt resource value: 0x7f0c00a7
			public const int TorriTix_Theme_Light_TextColorDark = 2131493031;
			
			// aapt resource value: 0x7f0c0095
			public const int TorriTix_Theme_Light_ThumbnailsSlider = 2131493013;
			
			// aapt resource value: 0x7f0c0094
			public const int TorriTix_Theme_Light_TitleColor = 2131493012;
			
			// aapt resource value: 0x7f0c0092
			public const int TorriTix_Theme_Splash = 2131493010;
			
			// aapt resource value: 0x7f0c0063
			public const int TextAppearance_AppCompat_Base_CompactMenu_Dialog = 2131492963;
			
			// aapt resource value: 0x7f0c006d
			public const int TextAppearance_AppCompat_Base_SearchResult = 2131492973;
			
			// aapt resource value: 0x7f0c006f
			public const int TextAppearance_AppCompat_Base_SearchResult_Subtitle = 2131492975;
			
			// aapt resource value: 0x7f0c006e
			public const int TextAppearance_AppCompat_Base_SearchResult_Title = 2131492974;
			
			// aapt resource value: 0x7f0c0069
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Large = 2131492969;
			
			// aapt resource value: 0x7f0c006a
			public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Small = 2131492970;
			
			// aapt resource value: 0x7f0c0070
			public const int TextAppearance_AppCompat_Light_Base_SearchResult = 2131492976;
			
			// aapt resource value: 0x7f0c0072
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Subtitle = 2131492978;
			
			// aapt resource value: 0x7f0c0071
			public const int TextAppearance_AppCompat_Light_Base_SearchResult_Title = 2131492977;
			
			// aapt resource value: 0x7f0c006b
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Large = 2131492971;
			
			// aapt resource value: 0x7f0c006c
			public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Small = 2131492972;
			
			// aapt resource value: 0x7f0c0035
			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131492917;
			
			// aapt resource value: 0x7f0c0034
			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131492916;
			
			// aapt resource value: 0x7f0c0030
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131492912;
			
			// aapt resource value: 0x7f0c0031
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131492913;
			
			// aapt resource value: 0x7f0c0033
			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131492915;
			
			// aapt resource value: 0x7f0c0032
			public const int TextAppearance_AppCompat_SearchResult_Title = 2131492914;
			
			// aapt resource value: 0x7f0c001a
			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131492890;
			
			// aapt resource value: 0x7f0c0006
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131492870;
			
			// aapt resource value: 0x7f0c0008
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131492872;
			
			// aapt resource value: 0x7f0c0005
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131492869;
			
			// aapt resource value: 0x7f0c0007
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131492871;
			
			// aapt resource value: 0x7f0c001e
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131492894;
			
			// aapt resource value: 0x7f0c0020
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131492896;
			
			// aapt resource value: 0x7f0c001d
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131492893;
			
			// aapt resource value: 0x7f0c001f
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131492895;
			
			// aapt resource value: 0x7f0c0054
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Menu = 2131492948;
			
			// aapt resource value: 0x7f0c0056
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle = 2131492950;
			
			// aapt resource value: 0x7f0c0058
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle_Inverse = 2131492952;
			
			// aapt resource value: 0x7f0c0055
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title = 2131492949;
			
			// aapt resource value: 0x7f0c0057
			public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title_Inverse = 2131492951;
			
			// aapt resource value: 0x7f0c0051
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle = 2131492945;
			
			// aapt resource value: 0x7f0c0053
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle_Inverse = 2131492947;
			
			// aapt resource value: 0x7f0c0050
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title = 2131492944;
			
			// aapt resource value: 0x7f0c0052
			public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title_Inverse = 2131492946;
			
			// aapt resource value: 0x7f0c0061
			public const int TextAppearance_AppCompat_Widget_Base_DropDownItem = 2131492961;
			
			// aapt resource value: 0x7f0c0021
			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131492897;
			
			// aapt resource value: 0x7f0c002e
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131492910;
			
			// aapt resource value: 0x7f0c002f
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131492911;
			
			// aapt resource value: 0x7f0c0062
			public const int TextAppearance_Widget_AppCompat_Base_ExpandedMenu_Item = 2131492962;
			
			// aapt resource value: 0x7f0c0028
			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131492904;
			
			// aapt resource value: 0x7f0c0077
			public const int Theme_AppCompat = 2131492983;
			
			// aapt resource value: 0x7f0c0083
			public const int Theme_AppCompat_Base_CompactMenu = 2131492995;
			
			// aapt resource value: 0x7f0c0084
			public const int Theme_AppCompat_Base_CompactMenu_Dialog = 2131492996;
			
			// aapt resource value: 0x7f0c007c
			public const int Theme_AppCompat_CompactMenu = 2131492988;
			
			// aapt resource value: 0x7f0c007d
			public const int Theme_AppCompat_CompactMenu_Dialog = 2131492989;
			
			// aapt resource value: 0x7f0c007a
			public const int Theme_AppCompat_DialogWhenLarge = 2131492986;
			
			// aapt resource value: 0x7f0c0078
			public const int Theme_AppCompat_Light = 2131492984;
			
			// aapt resource value: 0x7f0c0079
			public const int Theme_AppCompat_Light_DarkActionBar = 2131492985;

			// aapt resource value: 0x7f0c007b
			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131492987;
			
			// aapt resource value: 0x7f0c007e
			public const int Theme_Base = 2131492990;
			
			// aapt resource value: 0x7f0c0080
			public const int Theme_Base_AppCompat = 2131492992;
			
			// aapt resource value: 0x7f0c0087
			public const int Theme_Base_AppCompat_Dialog_FixedSize = 2131492999;
			
			// aapt resource value: 0x7f0c0088
			public const int Theme_Base_AppCompat_Dialog_Light_FixedSize = 2131493000;
			
			// aapt resource value: 0x7f0c0085
			public const int Theme_Base_AppCompat_DialogWhenLarge = 2131492997;
			
			// aapt resource value: 0x7f0c0089
			public const int Theme_Base_AppCompat_DialogWhenLarge_Base = 2131493001;
			
			// aapt resource value: 0x7f0c0081
			public const int Theme_Base_AppCompat_Light = 2131492993;
			
			// aapt resource value: 0x7f0c0082
			public const int Theme_Base_AppCompat_Light_DarkActionBar = 2131492994;
			
			// aapt resource value: 0x7f0c0086
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge = 2131492998;
			
			// aapt resource value: 0x7f0c008a
			public const int Theme_Base_AppCompat_Light_DialogWhenLarge_Base = 2131493002;
			
			// aapt resource value: 0x7f0c007f
			public const int Theme_Base_Light = 2131492991;
			
			// aapt resource value: 0x7f0c0000
			public const int Widget_AppCompat_ActionBar = 2131492864;
			
			// aapt resource value: 0x7f0c0002
			public const int Widget_AppCompat_ActionBar_Solid = 2131492866;
			
			// aapt resource value: 0x7f0c0011
			public const int Widget_AppCompat_ActionBar_TabBar = 2131492881;
			
			// aapt resource value: 0x7f0c0017
			public const int Widget_AppCompat_ActionBar_TabText = 2131492887;
			
			// aapt resource value: 0x7f0c0014
			public const int Widget_AppCompat_ActionBar_TabView = 2131492884;
			
			// aapt resource value: 0x7f0c000b
			public const int Widget_AppCompat_ActionButton = 2131492875;
			
			// aapt resource value: 0x7f0c000d
			public const int Widget_AppCompat_ActionButton_CloseMode = 2131492877;
			
			// aapt resource value: 0x7f0c000f
			public const int Widget_AppCompat_ActionButton_Overflow = 2131492879;
			
			// aapt resource value: 0x7f0c001b
			public const int Widget_AppCompat_ActionMode = 2131492891;
			
			// aapt resource value: 0x7f0c0038
			public const int Widget_AppCompat_ActivityChooserView = 2131492920;
			
			// aapt resource value: 0x7f0c0036
			public const int Widget_AppCompat_AutoCompleteTextView = 2131492918;
			
			// aapt resource value: 0x7f0c003a
			public const int Widget_AppCompat_Base_ActionBar = 2131492922;
			
			// aapt resource value: 0x7f0c003c
			public const int Widget_AppCompat_Base_ActionBar_Solid = 2131492924;
			
			// aapt resource value: 0x7f0c0045
			public const int Widget_AppCompat_Base_ActionBar_TabBar = 2131492933;
			
			// aapt resource value: 0x7f0c004b
			public const int Widget_AppCompat_Base_ActionBar_TabText = 2131492939;
			
			// aapt resource value: 0x7f0c0048
			public const int Widget_AppCompat_Base_ActionBar_TabView = 2131492936;
			
			// aapt resource value: 0x7f0c003f
			public const int Widget_AppCompat_Base_ActionButton = 2131492927;
			
			// aapt resource value: 0x7f0c0041
			public const int Widget_AppCompat_Base_ActionButton_CloseMode = 2131492929;
			
			// aapt resource value: 0x7f0c0043
			public const int Widget_AppCompat_Base_ActionButton_Overflow = 2131492931;
			
			// aapt resource value: 0x7f0c004e
			public const int Widget_AppCompat_Base_ActionMode = 2131492942;
			
			// aapt resource value: 0x7f0c0075
			public const int Widget_AppCompat_Base_ActivityChooserView = 2131492981;
			
			// aapt resource value: 0x7f0c0073
			public const int Widget_AppCompat_Base_AutoCompleteTextView = 2131492979;
			
			// aapt resource value: 0x7f0c005d
			public const int Widget_AppCompat_Base_DropDownItem_Spinner = 2131492957;
			
			// aapt resource value: 0x7f0c0065
			public const int Widget_AppCompat_Base_ListPopupWindow = 2131492965;
			
			// aapt resource value: 0x7f0c005f
			public const int Widget_AppCompat_Base_ListView_DropDown = 2131492959;
			
			// aapt resource value: 0x7f0c0064
			public const int Widget_AppCompat_Base_ListView_Menu = 2131492964;
			
			// aapt resource value: 0x7f0c0067
			public const int Widget_AppCompat_Base_PopupMenu = 2131492967;
			
			// aapt resource value: 0x7f0c005a
			public const int Widget_AppCompat_Base_ProgressBar = 2131492954;
			
			// aapt resource value: 0x7f0c0059
			public const int Widget_AppCompat_Base_ProgressBar_Horizontal = 2131492953;
			
			// aapt resource value: 0x7f0c005b
			public const int Widget_AppCompat_Base_Spinner = 2131492955;
			
			// aapt resource value: 0x7f0c0024
			public const int Widget_AppCompat_DropDownItem_Spinner = 2131492900;
			
			// aapt resource value: 0x7f0c0001
			public const int Widget_AppCompat_Light_ActionBar = 2131492865;
			
			// aapt resource value: 0x7f0c0003
			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131492868;
			
			// aapt resource value: 0x7f0c0012
			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131492882;
			
			// aapt resource value: 0x7f0c0013
			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131492883;
			
			// aapt resource value: 0x7f0c0018
			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131492888;
			
			// aapt resource value: 0x7f0c0019
			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131492889;
			
			// aapt resource value: 0x7f0c0015
			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131492885;
			
			// aapt resource value: 0x7f0c0016
			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131492886;
			
			// aapt resource value: 0x7f0c000c
			public const int Widget_AppCompat_Light_ActionButton = 2131492876;
			
			// aapt resource value: 0x7f0c000e
			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131492878;
			
			// aapt resource value: 0x7f0c0010
			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131492880;
			
			// aapt resource value: 0x7f0c001c
			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131492892;
			
			// aapt resource value: 0x7f0c0039
			public const int Widget_AppCompat_Light_ActivityChooserView = 2131492921;
			
			// aapt resource value: 0x7f0c0037
			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131492919;
			
			// aapt resource value: 0x7f0c003b
			public const int Widget_AppCompat_Light_Base_ActionBar = 2131492923;
			
			// aapt resource value: 0x7f0c003d
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid = 2131492925;
			
			// aapt resource value: 0x7f0c003e
			public const int Widget_AppCompat_Light_Base_ActionBar_Solid_Inverse = 2131492926;
			
			// aapt resource value: 0x7f0c0046
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar = 2131492934;
			
			// aapt resource value: 0x7f0c0047
			public const int Widget_AppCompat_Light_Base_ActionBar_TabBar_Inverse = 2131492935;
			
			// aapt resource value: 0x7f0c004c
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText = 2131492940;
			
			// aapt resource value: 0x7f0c004d
			public const int Widget_AppCompat_Light_Base_ActionBar_TabText_Inverse = 2131492941;
			
			// aapt resource value: 0x7f0c0049
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView = 2131492937;
			
			// aapt resource value: 0x7f0c004a
			public const int Widget_AppCompat_Light_Base_ActionBar_TabView_Inverse = 2131492938;
			
			// aapt resource value: 0x7f0c0040
			public const int Widget_AppCompat_Light_Base_ActionButton = 2131492928;
			
			// aapt resource value: 0x7f0c0042
			public const int Widget_AppCompat_Light_Base_ActionButton_CloseMode = 2131492930;
			
			// aapt resource value: 0x7f0c0044
			public const int Widget_AppCompat_Light_Base_ActionButton_Overflow = 2131492932;
			
			// aapt resource value: 0x7f0c004f
			public const int Widget_AppCompat_Light_Base_ActionMode_Inverse = 2131492943;
			
			// aapt resource value: 0x7f0c0076
			public const int Widget_AppCompat_Light_Base_ActivityChooserView = 2131492982;
			
			// aapt resource value: 0x7f0c0074
			public const int Widget_AppCompat_Light_Base_AutoCompleteTextView = 2131492980;
			
			// aapt resource value: 0x7f0c005e
			public const int Widget_AppCompat_Light_Base_DropDownItem_Spinner = 2131492958;
			
			// aapt resource value: 0x7f0c0066
			public const int Widget_AppCompat_Light_Base_ListPopupWindow = 2131492966;
			
			// aapt resource value: 0x7f0c0060
			public const int Widget_AppCompat_Light_Base_ListView_DropDown = 2131492960;
			
			// aapt resource value: 0x7f0c0068
			public const int Widget_AppCompat_Light_Base_PopupMenu = 2131492968;
			
			// aapt resource value: 0x7f0c005c
			public const int Widget_AppCompat_Light_Base_Spinner = 2131492956;
			
			// aapt resource value: 0x7f0c0025
			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131492901;
			
			// aapt resource value: 0x7f0c002a
			public const int Widget_AppCompat_Light_ListPopupWindow = 2131492906;
			
			// aapt resource value: 0x7f0c0027
			public const int Widget_AppCompat_Light_ListView_DropDown = 2131492903;
			
			// aapt resource value: 0x7f0c002c
			public const int Widget_AppCompat_Light_PopupMenu = 2131492908;
			
			// aapt resource value: 0x7f0c0023
			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131492899;
			
			// aapt resource value: 0x7f0c0029
			public const int Widget_AppCompat_ListPopupWindow = 2131492905;
			
			// aapt resource value: 0x7f0c0026
			public const int Widget_AppCompat_ListView_DropDown = 2131492902;
			
			// aapt resource value: 0x7f0c002d
			public const int Widget_AppCompat_ListView_Menu = 2131492909;
			
			// aapt resource value: 0x7f0c002b
			public const int Widget_AppCompat_PopupMenu = 2131492907;
			
			// aapt resource value: 0x7f0c000a
			public const int Widget_AppCompat_ProgressBar = 2131492874;
			
			// aapt resource value: 0x7f0c0009
			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131492873;
			
			// aapt resource value: 0x7f0c0022
			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131492898;
			
			// aapt resource value: 0x7f0c008b
			public const int com_mixpanel_android_SurveyActivityAnimation = 2131493003;
			
			// aapt resource value: 0x7f0c008c
			public const int com_mixpanel_android_SurveyActivityTheme = 2131493004;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Xml {
			
			// aapt resource value: 0x7f050000
			public const int settings = 2131034112;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
		
		public partial class Styleable {
			
			// aapt resource value: { 0x7f010025, 0x7f010026, 0x7f010027, 0x7f010028, 0x7f010029, 0x7f01002a, 0x7f01002b, 0x7f01002c, 0x7f01002d, 0x7f01002e, 0x7f01002f, 0x7f010030, 0x7f010031, 0x7f010032, 0x7f010033, 0x7f010034, 0x7f010035, 0x7f010036, 0x7f010037 }
			public static int[] ActionBar = new int[] {
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023};
			
			// aapt resource value: 10
			public const int ActionBar_background = 10;
			
			// aapt resource value: 12
			public const int ActionBar_backgroundSplit = 12;
			
			// aapt resource value: 11
			public const int ActionBar_backgroundStacked = 11;
			
			// aapt resource value: 13
			public const int ActionBar_customNavigationLayout = 13;
			
			// aapt resource value: 3
			public const int ActionBar_displayOptions = 3;
			
			// aapt resource value: 9
			public const int ActionBar_divider = 9;
			
			// aapt resource value: 1
			public const int ActionBar_height = 1;
			
			// aapt resource value: 14
			public const int ActionBar_homeLayout = 14;
			
			// aapt resource value: 7
			public const int ActionBar_icon = 7;
			
			// aapt resource value: 16
			public const int ActionBar_indeterminateProgressStyle = 16;
			
			// aapt resource value: 18
			public const int ActionBar_itemPadding = 18;
			
			// aapt resource value: 8
			public const int ActionBar_logo = 8;
			
			// aapt resource value: 2
			public const int ActionBar_navigationMode = 2;
			
			// aapt resource value: 17
			public const int ActionBar_progressBarPadding = 17;
			
			// aapt resource value: 15
			public const int ActionBar_progressBarStyle = 15;
			
			// aapt resource value: 4
			public const int ActionBar_subtitle = 4;
			
			// aapt resource value: 6
			public const int ActionBar_subtitleTextStyle = 6;
			
			// aapt resource value: 0
			public const int ActionBar_title = 0;
			
			// aapt resource value: 5
			public const int ActionBar_titleTextStyle = 5;
			
			// aapt resource value: { 0x010100b3 }
			public static int[] ActionBarLayout = new int[] {
					16842931};
			
			// aapt resource value: 0
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			// aapt resource value: { 0x7f010000, 0x7f010001, 0x7f010002, 0x7f010003, 0x7f010004, 0x7f010005, 0x7f010006 }
			public static int[] ActionBarWindow = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974};
			
			// aapt resource value: 0
			public const int ActionBarWindow_windowActionBar = 0;
			
			// aapt resource value: 1
			public const int ActionBarWindow_windowActionBarOverlay = 1;
			
			// aapt resource value: 6
			public const int ActionBarWindow_windowFixedHeightMajor = 6;
			
			// aapt resource value: 4
			public const int ActionBarWindow_windowFixedHeightMinor = 4;
			
			// aapt resource value: 3
			public const int ActionBarWindow_windowFixedWidthMajor = 3;
			
			// aapt resource value: 5
			public const int ActionBarWindow_windowFixedWidthMinor = 5;
			
			// aapt resource value: 2
			public const int ActionBarWindow_windowSplitActionBar = 2;
			
			// aapt resource value: { 0x0101013f }
			public static int[] ActionMenuItemView = new int[] {
					16843071};
			
			// aapt resource value: 0
			public const int ActionMenuItemView_android_minWidth = 0;
			
			public static int[] ActionMenuView;
			
			// aapt resource value: { 0x7f010026, 0x7f01002a, 0x7f01002b, 0x7f01002f, 0x7f010031 }
			public static int[] ActionMode = new int[] {
					2130772006,
					2130772010,
					2130772011,
					2130772015,
					2130772017};
			
			// aapt resource value: 3
			public const int ActionMode_background = 3;
			
			// aapt resource value: 4
			public const int ActionMode_backgroundSplit = 4;
			
			// aapt resource value: 0
			public const int ActionMode_height = 0;
			
			// aapt resource value: 2
			public const int ActionMode_subtitleTextStyle = 2;
			
			// aapt resource value: 1
			public const int ActionMode_titleTextStyle = 1;
			
			// aapt resource value: { 0x7f01006a, 0x7f01006b }
			public static int[] ActivityChooserView = new int[] {
					2130772074,
					2130772075};
			
			// aapt resource value: 1
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			
			// aapt resource value: 0
			public const int ActivityChooserView_initialActivityCount = 0;
			
			// aapt resource value: { 0x7f0100a3, 0x7f0100a4 }
			public static int[] BookmarkIcon = new int[] {
					2130772131,
					2130772132};
			
			// aapt resource value: 0
			public const int BookmarkIcon_bookmarkColor = 0;
			
			// aapt resource value: 1
			public const int BookmarkIcon_checked = 1;
			
			// aapt resource value: { 0x7f010098, 0x7f010099, 0x7f01009a, 0x7f01009b, 0x7f01009c, 0x7f01009d, 0x7f01009e }
			public static int[] ColorStyleable = new int[] {
					2130772120,
					2130772121,
					2130772122,
					2130772123,
					2130772124,
					2130772125,
					2130772126};
			
			// aapt resource value: 0
			public const int ColorStyleable_backgroundColor = 0;
			
			// aapt resource value: 1
			public const int ColorStyleable_backgroundColorPressed = 1;
			
			// aapt resource value: 6
			public const int ColorStyleable_borderColor = 6;
			
			// aapt resource value: 5
			public const int ColorStyleable_selectedBackgroundColor = 5;
			
			// aapt resource value: 4
			public const int ColorStyleable_selectedTextColor = 4;
			
			// aapt resource value: 5
			public const int ColorStyleable_selected_color = 5;
			
			// aapt resource value: 2
			public const int ColorStyleable_tintColor = 2;
			
			// aapt resource value: 3
			public const int ColorStyleable_tintColorPressed = 3;

			// aapt resource value: { 0x7f01006d }
			public static int[] CompatTextView = new int[] {
					2130772077};
			
			// aapt resource value: 0
			public const int CompatTextView_textAllCaps = 0;
			
			// aapt resource value: { 0x7f010073 }
			public static int[] CustomAbsSpinner = new int[] {
					2130772083};
			
			// aapt resource value: 0
			public const int CustomAbsSpinner_entries = 0;
			
			// aapt resource value: { 0x7f01006e, 0x7f01006f, 0x7f010070, 0x7f010071 }
			public static int[] EcoGallery = new int[] {
					2130772078,
					2130772079,
					2130772080,
					2130772081};
			
			// aapt resource value: 1
			public const int EcoGallery_animationDuration = 1;
			
			// aapt resource value: 0
			public const int EcoGallery_gravity = 0;
			
			// aapt resource value: 3
			public const int EcoGallery_spacing = 3;
			
			// aapt resource value: 2
			public const int EcoGallery_unselectedAlpha = 2;
			
			// aapt resource value: { 0x0101004c }
			public static int[] Gallery1 = new int[] {
					16842828};
			
			// aapt resource value: 0
			public const int Gallery1_android_galleryItemBackground = 0;
			
			// aapt resource value: { 0x7f01002e, 0x7f010055, 0x7f010056 }
			public static int[] LinearLayoutICS = new int[] {
					2130772014,
					2130772053,
					2130772054};
			
			// aapt resource value: 0
			public const int LinearLayoutICS_divider = 0;
			
			// aapt resource value: 2
			public const int LinearLayoutICS_dividerPadding = 2;
			
			// aapt resource value: 1
			public const int LinearLayoutICS_showDividers = 1;
			
			// aapt resource value: { 0x7f01009f }
			public static int[] LoginLayout = new int[] {
					2130772127};
			
			// aapt resource value: 0
			public const int LoginLayout_angleSize = 0;
			
			// aapt resource value: { 0x0101000e, 0x010100d0, 0x01010194, 0x010101de, 0x010101df, 0x010101e0 }
			public static int[] MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
			
			// aapt resource value: 5
			public const int MenuGroup_android_checkableBehavior = 5;
			
			// aapt resource value: 0
			public const int MenuGroup_android_enabled = 0;
			
			// aapt resource value: 1
			public const int MenuGroup_android_id = 1;
			
			// aapt resource value: 3
			public const int MenuGroup_android_menuCategory = 3;
			
			// aapt resource value: 4
			public const int MenuGroup_android_orderInCategory = 4;
			
			// aapt resource value: 2
			public const int MenuGroup_android_visible = 2;
			
			// aapt resource value: { 0x01010002, 0x0101000e, 0x010100d0, 0x01010106, 0x01010194, 0x010101de, 0x010101df, 0x010101e1, 0x010101e2, 0x010101e3, 0x010101e4, 0x010101e5, 0x0101026f, 0x7f01004d, 0x7f01004e, 0x7f01004f, 0x7f010050 }
			public static int[] MenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					2130772045,
					2130772046,
					2130772047,
					2130772048};
			
			// aapt resource value: 14
			public const int MenuItem_actionLayout = 14;
			
			// aapt resource value: 16
			public const int MenuItem_actionProviderClass = 16;
			
			// aapt resource value: 15
			public const int MenuItem_actionViewClass = 15;
			
			// aapt resource value: 9
			public const int MenuItem_android_alphabeticShortcut = 9;
			
			// aapt resource value: 11
			public const int MenuItem_android_checkable = 11;
			
			// aapt resource value: 3
			public const int MenuItem_android_checked = 3;
			
			// aapt resource value: 1
			public const int MenuItem_android_enabled = 1;
			
			// aapt resource value: 0
			public const int MenuItem_android_icon = 0;
			
			// aapt resource value: 2
			public const int MenuItem_android_id = 2;
			
			// aapt resource value: 5
			public const int MenuItem_android_menuCategory = 5;
			
			// aapt resource value: 10
			public const int MenuItem_android_numericShortcut = 10;
			
			// aapt resource value: 12
			public const int MenuItem_android_onClick = 12;
			
			// aapt resource value: 6
			public const int MenuItem_android_orderInCategory = 6;
			
			// aapt resource value: 7
			public const int MenuItem_android_title = 7;
			
			// aapt resource value: 8
			public const int MenuItem_android_titleCondensed = 8;
			
			// aapt resource value: 4
			public const int MenuItem_android_visible = 4;
			
			// aapt resource value: 13
			public const int MenuItem_showAsAction = 13;
			
			// aapt resource value: { 0x010100ae, 0x0101012c, 0x0101012d, 0x0101012e, 0x0101012f, 0x01010130, 0x01010131, 0x010103f8 }
			public static int[] MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					16843768};
			
			// aapt resource value: 4
			public const int MenuView_android_headerBackground = 4;
			
			// aapt resource value: 2
			public const int MenuView_android_horizontalDivider = 2;
			
			// aapt resource value: 5
			public const int MenuView_android_itemBackground = 5;
			
			// aapt resource value: 6
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			
			// aapt resource value: 1
			public const int MenuView_android_itemTextAppearance = 1;
			
			// aapt resource value: 7
			public const int MenuView_android_preserveIconSpacing = 7;
			
			// aapt resource value: 3
			public const int MenuView_android_verticalDivider = 3;
			
			// aapt resource value: 0
			public const int MenuView_android_windowAnimationStyle = 0;
			
			// aapt resource value: { 0x7f010095, 0x7f010096, 0x7f010097 }
			public static int[] NavigationBar = new int[] {
					2130772117,
					2130772118,
					2130772119};
			
			// aapt resource value: 1
			public const int NavigationBar_itemFontSize = 1;
			
			// aapt resource value: 2
			public const int NavigationBar_itemOffset = 2;
			
			// aapt resource value: 0
			public const int NavigationBar_separatorHeight = 0;
			
			// aapt resource value: { 0x7f0100a0, 0x7f0100a1, 0x7f0100a2 }
			public static int[] PaintCodeButton = new int[] {
					2130772128,
					2130772129,
					2130772130};
			
			// aapt resource value: 1
			public const int PaintCodeButton_checkable = 1;
			
			// aapt resource value: 0
			public const int PaintCodeButton_code = 0;
			
			// aapt resource value: 2
			public const int PaintCodeButton_drawableWidth = 2;
			
			// aapt resource value: { 0x7f0100a5, 0x7f0100a6 }
			public static int[] RatingBar = new int[] {
					2130772133,
					2130772134};
			
			// aapt resource value: 1
			public const int RatingBar_starOffColor = 1;
			
			// aapt resource value: 0
			public const int RatingBar_starOnColor = 0;
			
			// aapt resource value: { 0x0101011f, 0x01010220, 0x01010264, 0x7f01005a, 0x7f01005b }
			public static int[] SearchView = new int[] {
					16843039,
					16843296,
					16843364,
					2130772058,
					2130772059};
			
			// aapt resource value: 2
			public const int SearchView_android_imeOptions = 2;
			
			// aapt resource value: 1
			public const int SearchView_android_inputType = 1;
			
			// aapt resource value: 0
			public const int SearchView_android_maxWidth = 0;
			
			// aapt resource value: 3
			public const int SearchView_iconifiedByDefault = 3;
			
			// aapt resource value: 4
			public const int SearchView_queryHint = 4;
			
			// aapt resource value: { 0x010100af, 0x01010175, 0x01010176, 0x01010262, 0x010102ac, 0x010102ad, 0x7f010051, 0x7f010052, 0x7f010053, 0x7f010054 }
			public static int[] Spinner = new int[] {
					16842927,
					16843125,
					16843126,
					16843362,
					16843436,
					16843437,
					2130772049,
					2130772050,
					2130772051,
					2130772052};
			
			// aapt resource value: 4
			public const int Spinner_android_dropDownHorizontalOffset = 4;
			
			// aapt resource value: 1
			public const int Spinner_android_dropDownSelector = 1;
			
			// aapt resource value: 5
			public const int Spinner_android_dropDownVerticalOffset = 5;
			
			// aapt resource value: 3
			public const int Spinner_android_dropDownWidth = 3;
			
			// aapt resource value: 0
			public const int Spinner_android_gravity = 0;
			
			// aapt resource value: 2
			public const int Spinner_android_popupBackground = 2;
			
			// aapt resource value: 9
			public const int Spinner_disableChildrenWhenDisabled = 9;
			
			// aapt resource value: 8
			public const int Spinner_popupPromptView = 8;
			
			// aapt resource value: 6
			public const int Spinner_prompt = 6;
			
			// aapt resource value: 7
			public const int Spinner_spinnerMode = 7;
			
			// aapt resource value: { 0x7f010047, 0x7f010048, 0x7f010049, 0x7f01004a, 0x7f01004b, 0x7f01004c }
			public static int[] Theme = new int[] {
					2130772039,
					2130772040,
					2130772041,
					2130772042,
					2130772043,
					2130772044};
			
			// aapt resource value: 0
			public const int Theme_actionDropDownStyle = 0;
			
			// aapt resource value: 1
			public const int Theme_dropdownListPreferredItemHeight = 1;
			
			// aapt resource value: 5
			public const int Theme_listChoiceBackgroundIndicator = 5;
			
			// aapt resource value: 4
			public const int Theme_panelMenuListTheme = 4;
			
			// aapt resource value: 3
			public const int Theme_panelMenuListWidth = 3;
			
			// aapt resource value: 2
			public const int Theme_popupMenuStyle = 2;
			
			// aapt resource value: { 0x7f010075, 0x7f010076, 0x7f010077, 0x7f010078, 0x7f010079, 0x7f01007a, 0x7f01007b, 0x7f01007c, 0x7f01007d, 0x7f01007e, 0x7f01007f, 0x7f010080, 0x7f010081, 0x7f010082, 0x7f010083, 0x7f010084, 0x7f010085, 0x7f010086, 0x7f010087, 0x7f010088, 0x7f010089, 0x7f01008a, 0x7f01008b, 0x7f01008c, 0x7f01008d, 0x7f01008e, 0x7f01008f, 0x7f010090, 0x7f010091, 0x7f010092, 0x7f010093, 0x7f010094 }
			public static int[] TitleDetailTheme = new int[] {
					2130772085,
					2130772086,
					2130772087,
					2130772088,
					2130772089,
					2130772090,
					2130772091,
					2130772092,
					2130772093,
					2130772094,
					2130772095,
					2130772096,
					2130772097,
					2130772098,
					2130772099,
					2130772100,
					2130772101,
					2130772102,
					2130772103,
					2130772104,
					2130772105,
					2130772106,
					2130772107,
					2130772108,
					2130772109,
					2130772110,
					2130772111,
					2130772112,
					2130772113,
					2130772114,
					2130772115,
					2130772116};
			
			// aapt resource value: 20
			public const int TitleDetailTheme_backgroundStyle = 20;
			
			// aapt resource value: 24
			public const int TitleDetailTheme_bookmarkIcon = 24;
			
			// aapt resource value: 25
			public const int TitleDetailTheme_bookmarkIconMarker = 25;
			
			// aapt resource value: 16
			public const int TitleDetailTheme_bottomBarItemStyle = 16;
			
			// aapt resource value: 17
			public const int TitleDetailTheme_bottomBarSeparatorStyle = 17;
			
			// aapt resource value: 15
			public const int TitleDetailTheme_bottomBarStyle = 15;
			
			// aapt resource value: 14
			public const int TitleDetailTheme_buttonStyle = 14;
			
			// aapt resource value: 28
			public const int TitleDetailTheme_iconPressStyle = 28;
			
			// aapt resource value: 29
			public const int TitleDetailTheme_iconStyle = 29;
			
			// aapt resource value: 27
			public const int TitleDetailTheme_issueDownloadedIndicationStyle = 27;
			
			// aapt resource value: 11
			public const int TitleDetailTheme_listItemBookmarksCommentText = 11;
			
			// aapt resource value: 8
			public const int TitleDetailTheme_listItemBookmarksGroupTitleBackground = 8;
			
			// aapt resource value: 9
			public const int TitleDetailTheme_listItemBookmarksGroupTitleText = 9;
			
			// aapt resource value: 10
			public const int TitleDetailTheme_listItemBookmarksTitleText = 10;
			
			// aapt resource value: 4
			public const int TitleDetailTheme_listItemTitleText = 4;
			
			// aapt resource value: 22
			public const int TitleDetailTheme_loginScreenButtonType1 = 22;
			
			// aapt resource value: 23
			public const int TitleDetailTheme_loginScreenButtonType2 = 23;
			
			// aapt resource value: 3
			public const int TitleDetailTheme_menuIconShare = 3;
			
			// aapt resource value: 2
			public const int TitleDetailTheme_menuIconToggle = 2;
			
			// aapt resource value: 18
			public const int TitleDetailTheme_paymentOptionListStyle = 18;
			
			// aapt resource value: 26
			public const int TitleDetailTheme_ratingBarStyle = 26;
			
			// aapt resource value: 21
			public const int TitleDetailTheme_removeButtonStyle = 21;
			
			// aapt resource value: 19
			public const int TitleDetailTheme_rowSeparator = 19;
			
			// aapt resource value: 12
			public const int TitleDetailTheme_textColor = 12;
			
			// aapt resource value: 13
			public const int TitleDetailTheme_textColorDark = 13;
			
			// aapt resource value: 5
			public const int TitleDetailTheme_textViewIssueDetails = 5;
			
			// aapt resource value: 30
			public const int TitleDetailTheme_thumbnailsSliderStyle = 30;
			
			// aapt resource value: 1
			public const int TitleDetailTheme_titleBar = 1;
			
			// aapt resource value: 0
			public const int TitleDetailTheme_titleDetailBackground = 0;
			
			// aapt resource value: 31
			public const int TitleDetailTheme_titleStyle = 31;
			
			// aapt resource value: 6
			public const int TitleDetailTheme_toolbarBackground = 6;
			
			// aapt resource value: 7
			public const int TitleDetailTheme_toolbarBackgroundTransparent = 7;
			
			// aapt resource value: { 0x01010063, 0x01010064, 0x01010065, 0x01010066, 0x01010067, 0x01010068, 0x01010069, 0x0101007f, 0x010100d0, 0x010100d1, 0x010100d2, 0x010100d3, 0x010100d4, 0x010100d5, 0x010100d6, 0x010100d7, 0x010100d8, 0x010100d9, 0x010100da, 0x010100db, 0x010100dc, 0x010100dd, 0x010100de, 0x010100df, 0x010100e0, 0x010100e1, 0x010100e2, 0x010100e3, 0x010100e4, 0x010100e5, 0x010100e6, 0x010100e7, 0x010100e8, 0x010100e9, 0x0101013f, 0x01010140, 0x01010215, 0x01010216, 0x0101024e, 0x0101025e, 0x0101026f, 0x01010273, 0x010102a8, 0x010102a9, 0x010102aa, 0x7f010038, 0x7f010039 }
			public static int[] View = new int[] {
					16842851,
					16842852,
					16842853,
					16842854,
					16842855,
					16842856,
					16842857,
					16842879,
					16842960,
					16842961,
					16842962,
					16842963,
					16842964,
					16842965,
					16842966,
					16842967,
					16842968,
					16842969,
					16842970,
					16842971,
					16842972,
					16842973,
					16842974,
					16842975,
					16842976,
					16842977,
					16842978,
					16842979,
					16842980,
					16842981,
					16842982,
					16842983,
					16842984,
					16842985,
					16843071,
					16843072,
					16843285,
					16843286,
					16843342,
					16843358,
					16843375,
					16843379,
					16843432,
					16843433,
					16843434,
					2130772024,
					2130772025};
			
			// aapt resource value: 12
			public const int View_android_background = 12;
			
			// aapt resource value: 29
			public const int View_android_clickable = 29;
			
			// aapt resource value: 41
			public const int View_android_contentDescription = 41;
			
			// aapt resource value: 32
			public const int View_android_drawingCacheQuality = 32;
			
			// aapt resource value: 33
			public const int View_android_duplicateParentState = 33;
			
			// aapt resource value: 44
			public const int View_android_fadeScrollbars = 44;
			
			// aapt resource value: 23
			public const int View_android_fadingEdge = 23;
			
			// aapt resource value: 24
			public const int View_android_fadingEdgeLength = 24;
			
			// aapt resource value: 21
			public const int View_android_fitsSystemWindows = 21;
			
			// aapt resource value: 18
			public const int View_android_focusable = 18;
			
			// aapt resource value: 19
			public const int View_android_focusableInTouchMode = 19;
			
			// aapt resource value: 39
			public const int View_android_hapticFeedbackEnabled = 39;
			
			// aapt resource value: 8
			public const int View_android_id = 8;
			
			// aapt resource value: 38
			public const int View_android_isScrollContainer = 38;
			
			// aapt resource value: 37
			public const int View_android_keepScreenOn = 37;
			
			// aapt resource value: 30
			public const int View_android_longClickable = 30;
			
			// aapt resource value: 35
			public const int View_android_minHeight = 35;
			
			// aapt resource value: 34
			public const int View_android_minWidth = 34;
			
			// aapt resource value: 28
			public const int View_android_nextFocusDown = 28;
			
			// aapt resource value: 25
			public const int View_android_nextFocusLeft = 25;
			
			// aapt resource value: 26
			public const int View_android_nextFocusRight = 26;
			
			// aapt resource value: 27
			public const int View_android_nextFocusUp = 27;
			
			// aapt resource value: 40
			public const int View_android_onClick = 40;
			
			// aapt resource value: 13
			public const int View_android_padding = 13;
			
			// aapt resource value: 17
			public const int View_android_paddingBottom = 17;
			
			// aapt resource value: 14
			public const int View_android_paddingLeft = 14;
			
			// aapt resource value: 16
			public const int View_android_paddingRight = 16;
			
			// aapt resource value: 15
			public const int View_android_paddingTop = 15;
			
			// aapt resource value: 31
			public const int View_android_saveEnabled = 31;
			
			// aapt resource value: 10
			public const int View_android_scrollX = 10;
			
			// aapt resource value: 11
			public const int View_android_scrollY = 11;
			
			// aapt resource value: 5
			public const int View_android_scrollbarAlwaysDrawHorizontalTrack = 5;
			
			// aapt resource value: 6
			public const int View_android_scrollbarAlwaysDrawVerticalTrack = 6;
			
			// aapt resource value: 43
			public const int View_android_scrollbarDefaultDelayBeforeFade = 43;
			
			// aapt resource value: 42
			public const int View_android_scrollbarFadeDuration = 42;
			
			// aapt resource value: 0
			public const int View_android_scrollbarSize = 0;
			
			// aapt resource value: 7
			public const int View_android_scrollbarStyle = 7;
			
			// aapt resource value: 1
			public const int View_android_scrollbarThumbHorizontal = 1;
			
			// aapt resource value: 2
			public const int View_android_scrollbarThumbVertical = 2;
			
			// aapt resource value: 3
			public const int View_android_scrollbarTrackHorizontal = 3;
			
			// aapt resource value: 4
			public const int View_android_scrollbarTrackVertical = 4;
			
			// aapt resource value: 22
			public const int View_android_scrollbars = 22;
			
			// aapt resource value: 36
			public const int View_android_soundEffectsEnabled = 36;
			
			// aapt resource value: 9
			public const int View_android_tag = 9;
			
			// aapt resource value: 20
			public const int View_android_visibility = 20;
			
			// aapt resource value: 46
			public const int View_paddingEnd = 46;
			
			// aapt resource value: 45
			public const int View_paddingStart = 45;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
