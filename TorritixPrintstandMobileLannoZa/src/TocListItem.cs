using System;
using Android.Widget;
using Android.Util;
using Android.Content;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.Services;

namespace Torritix.Printstand.Mobile.LannoZa
{
    /// <summary>
    /// Fixes the Java class name Android sees for this view, so layout XML or Java code that refers
    /// to it must use this exact name.
    /// </summary>
    [Android.Runtime.Register ("torritix.printstand.mobile.presentation.TocListItem")]
    public class TocListItem : LinearLayout
    {
        public ImageView imageView;

        public TocListItem (Android.Content.Context context) :
            base (context)
        {
        }

        public TocListItem (Android.Content.Context context, Android.Util.IAttributeSet attrs) :
            base (context, attrs)
        {
        }

        public TocListItem (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyle) :
            base (context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Xamarin uses this constructor to wrap an existing Java instance, so it has to stay.
        /// </summary>
        public TocListItem (System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) :
            base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected or not.
        /// </summary>
        /// <value><c>true</c> if this instance is selected; otherwise, <c>false</c>.</value>
        public bool IsSelected { get; set; }
        /// <summary>
        /// Gets the Table of Contents item style.
        /// </summary>
        /// <value>The style.</value>
        public TableOfContentsStyle TocStyle { get; private set; }
        /// <summary>
        /// Gets the Table of Contents item model.
        /// </summary>
        /// <value>The model.</value>
        public TableOfContentsItem model { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is a magazine archives parent modal or not.
        /// </summary>
        /// <value><c>true</c> if this instance is parent modal; otherwise, <c>false</c>.</value>
        public bool IsParentModal { get; set; }

        /// <summary>
        /// Gets the service factory.
        /// </summary>
        /// <value>The service factory.</value>
        IServiceFactory Factory
        {
            get
            {
                return FactoryFacade.Factory;
            }
        }

        /// <summary>
        /// Sets the table of contents model and style.
        /// </summary>
        /// <param name="model">Model.</param>
        /// <param name="style">Style.</param>
        public void SetModel(TableOfContentsItem model, TableOfContentsStyle style)
        {
            // Model and style must be stored before the three calls below, because each of them
            // reads them.
            this.model = model;
            this.TocStyle = style;
            SetText();
            SetStyle();
            SetImage();
        }

        /// <summary>
        /// Sets the text.
        /// </summary>
        public void SetText()
        {
            // This needs the child views with these ids to already be inside this item, or the
            // lookups return null.
            var lblPageNumber = FindViewById<TextView>(Resource.Id.lblPageNumber);
            var lblTitle = FindViewById<TextView>(Resource.Id.lblTitle);

            lblPageNumber.Text = model.PageNumber.ToString();
            lblTitle.Text = model.Title;
        }

        /// <summary>
        /// Sets the style.
        /// </summary>
        public void SetStyle()
        {
            var circle = FindViewById<LinearLayout>(Resource.Id.circle);
            var lblPageNumber = FindViewById<TextView>(Resource.Id.lblPageNumber);
            var lblTitle = FindViewById<TextView>(Resource.Id.lblTitle);

            // Changing IsSelected does not recolour the item by itself. SetStyle or SetModel must
            // run afterwards.
            if (IsSelected)
            {
                circle.SetBackgroundColor(TocStyle.SelectedBackgroundColor.ToColor());
                var selectedTextColor = TocStyle.SelectedTextColorColor.ToColor();
                lblPageNumber.SetTextColor(selectedTextColor);
                // This clears the page number's own background so the selected circle colour shows
                // through it.
                lblPageNumber.SetBackgroundColor(Android.Graphics.Color.Transparent);
                lblTitle.SetTextColor(selectedTextColor);
                // Tag records the selection state: "selected" here and an empty string otherwise.
                Tag = "selected";
            }
            else
            {
                circle.SetBackgroundColor(Android.Graphics.Color.Transparent);
                var textColor = TocStyle.TextColorColor.ToColor();
                lblPageNumber.SetTextColor(textColor);
                // Inside a parent modal the page number gets no background of its own when the
                // item is not selected.
                var backgroundColor = IsParentModal ? Android.Graphics.Color.Transparent : TocStyle.BackgroundColor.ToColor();
                lblPageNumber.SetBackgroundColor(backgroundColor);
                lblTitle.SetTextColor(textColor);
                Tag = string.Empty;
            }
        }

        void SetImage()
        {
            // imageView is only assigned here, so ReloadImage depends on SetModel having run
            // first.
            imageView = FindViewById<ImageView>(Resource.Id.thumbnail);

            //Check is Thumbnail is downloaded
            bool isImageDownloaded = Factory.Storage.IsIssueItemDownloaded(model.Issue, IssueFileItemTypes.Thumbnail, model.PageNumber);

            if (isImageDownloaded)
            {
                ReloadImage();
            }
            else
            {
                //Start Image Download
                Factory.CDN.DownloadIssueThumbnailAsync(model.Issue, model.PageNumber);
            }
        }

        public void ReloadImage()
        {
            var image = FactoryFacade.Factory.Storage.GetIssueItemPath(this.model.Issue, IssueFileItemTypes.Thumbnail, this.model.PageNumber);

            image.LoadImageAsync(this.imageView);
        }
    }
}
