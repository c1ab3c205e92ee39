/*
 * Keeps the reader's zoom level and color theme as one app-wide settings object stored in shared
 * preferences under a fixed key. Default loads that object once, or creates and stores a fresh
 * one. Each accepted change to ZoomLevel or ColorThemeCode writes the whole object back and raises
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.Domain.Themes.TextViewStyles;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.PrintStand.Mobile.ViewModels
{		
	[Serializable]
	public class TextViewViewSettings : INotifyPropertyChanged
	{
		private static TextViewViewSettings defaultSettings;
		
		/// <summary>
		/// The preferences store is read only on the first access, so later writes to that key
		/// elsewhere are not picked up by this getter.
		/// </summary>
		public static TextViewViewSettings Default
		{
			get
			{
				if (defaultSettings == null) {
					defaultSettings = FactoryFacade.Factory.SharedPreferences.ObjectForKey<TextViewViewSettings>("TextViewViewSettings");

					// there is no stored settings yet
					if (defaultSettings == null)
					{
						defaultSettings = new TextViewViewSettings();						
						defaultSettings.colorTheme = TextViewStyle.GetStyleByCode(TextViewStyleCode.None);
						defaultSettings.zoomLevel = 1;

						FactoryFacade.Factory.SharedPreferences.SetObject("TextViewViewSettings", defaultSettings);
					}
				}
				return defaultSettings;
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private TextViewStyle colorTheme;
		private TextViewStyleCode colorThemeCode;
		int zoomLevel = 1;
		int previousZoomLevel =1;
		
		public const int MaxZoomLevel = 14;
		public const int MinZoomLevel = 1;
		
		public int PreviousZoomLevel
		{
			get { return previousZoomLevel; }					
		}	

		/// <summary>
		/// Values outside 1..14, or equal to the current level, are ignored without notice. An
		/// accepted value first moves the old level into PreviousZoomLevel.
		/// </summary>
		public int ZoomLevel
		{
			get { return zoomLevel; }		
			set 
			{ 
				if (zoomLevel != value && value >= MinZoomLevel && value <= MaxZoomLevel)
				{	
					previousZoomLevel = zoomLevel;
					zoomLevel = value;
					FactoryFacade.Factory.SharedPreferences.SetObject("TextViewViewSettings", this);
					
					if (this.PropertyChanged != null)
					{
						this.PropertyChanged(this, new PropertyChangedEventArgs("ZoomLevel"));
					}
				}
			}
		}
		
		/// <summary>
		/// Ratio of the current level to the level before the last change. Going from 3 to 6 gives
		/// 2, and going back to 3 gives 0.5. The setter keeps the divisor at 1 or more.
		/// </summary>
		public decimal ZoomFactor
		{
			get 
			{ 
				return ZoomLevel/(decimal)PreviousZoomLevel;
			}			
		}
		
		public TextViewStyleCode ColorThemeCode
		{
			get { return colorThemeCode; }
			// The event carries the name ColorTheme, not ColorThemeCode, so subscribers must watch
			// for that name.
			set 
			{
				if (colorThemeCode != value)
				{
					colorThemeCode = value;
					colorTheme = TextViewStyle.GetStyleByCode(colorThemeCode);
					FactoryFacade.Factory.SharedPreferences.SetObject("TextViewViewSettings", this);					
					if (this.PropertyChanged != null)
						this.PropertyChanged(this, new PropertyChangedEventArgs("ColorTheme"));
				}
			}
		}
		
		/// <summary>
		/// When no style is cached, it is resolved from ColorThemeCode on the first read.
		/// </summary>
		public TextViewStyle ColorTheme
		{
			get 
			{
				if (colorTheme == null)
				{
					colorTheme = TextViewStyle.GetStyleByCode(this.ColorThemeCode);
				}
				
				return colorTheme;
			}	
		}
	}
}
