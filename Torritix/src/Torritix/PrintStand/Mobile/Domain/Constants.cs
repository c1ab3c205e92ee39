namespace Torritix.PrintStand.Mobile.Domain
{
    public static class Constants
    {
        #region WebView

        /// <summary>
        /// Max zoom value for WebView zoom controls 
        /// </summary>
        public static int MaxZoomLevel = 16;

        /// <summary>
        /// Get a zoom script to be added to the WebView to allow for;
        ///  - nested zoom - zoom will be current size of container
        ///  - controlled zoom - zoom is controlled by a user
        /// </summary>
        /// <param name="zoomValue"></param>
        /// <returns></returns>
        public static string GetWebViewZoomInScript(decimal zoomValue)
        {
            // zoomValue is formatted with the invariant culture, so the JavaScript always
            // gets a dot decimal separator, e.g. 1.5.
            return @"javascript:
						var supportedTags = ['p', 'ul', 'ol', 'span'];
						var elements = [];
						for(var i=0;i<supportedTags.length;i++){						
							var tagElems=document.getElementsByTagName(supportedTags[i]);						
							for(var j=0;j<tagElems.length;j++){
								elements.push(tagElems[j]);
							}
						}						
						for(var i=0;i<elements.length;i++){
							var elem=elements[i];
							var current=window.getComputedStyle(elem)['font-size'];
							elem.style.fontSize=(parseInt(current.replace('px',''))*" + zoomValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + @").toString()+'px';
							elem.style['margin-top'] = '0px';
							elem.style['margin-bottom'] = '0px';
							var tag = elem.tagName.toLowerCase();	        
							if(tag == 'ol' || tag == 'ul'){
								elem.style['margin-left'] = elem.style.fontSize;
							}
						};
						delete elements;";
        }

        /// <summary>
        /// Injects a top div to ensure data control are in the top part of the DOM
        /// Executing it helps scrolling elements when the scroll div is at top
        /// </summary>
        /// <param name="menuHeight">Menu height.</param>
        public static string GetTopDivJS(int menuHeight)
        {
            // Doubled braces escape string.Format; menuHeight 48 yields a 48px spacer.
            return string.Format(@"javascript:
					var topDiv=document.createElement('div');
					topDiv.style.height = '{0}px';            
					if(document.body.childNodes.length > 0){{						
						document.body.insertBefore(topDiv, document.body.childNodes[0]);
					}}else{{			
						document.getElementsByTagName('body')[0].appendChild(topDiv);						
					}}", menuHeight);
        }

        #endregion

        #region SQLite

        /// <summary>
        /// Local SQLite table names; Category and BrandedApp are not included.
        /// </summary>
        public static string[] TableNames = new string[] {
            "Issue",
            "IssueSettings",
            "IssueStats",
            "Publication",
            "ItemPaymentModel",
            "PaymentModelSettings",
            "Product",
            "User",
            "UserPurchase",
            "UserProductPurchase",
            "ConsumedItem",
            "DataSyncLog",
            "RestoredProductPurchase",
            "Bookmark",
            "LoginLogItem",
            "LocalizedItem",
            "DbVersion",
            "Publisher",
            "UserCredential"
        };

        #endregion
    }
}
