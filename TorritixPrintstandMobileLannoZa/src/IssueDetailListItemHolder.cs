/*
 * Keeps the views of one issue detail row together with label strings for its text fields, so the
 * views are found once and reused. It derives from Java.Lang.Object, which is the type that
 * Android view tags accept.
 */
using System;
using Android.Views;
using Android.Widget;

namespace Torritix.Printstand.Mobile.LannoZa
{
  public class IssueDetailListItemHolder :Java.Lang.Object
  {
    /// <summary>
    /// These are the row's action buttons, download indicator and progress, rating, cover image and
    /// payment option list.
    /// </summary>
    public ButtonTriangleMark Preview{ get; set;}
    public ButtonTriangleMark Toc{ get; set;}
    public Button CancelDownload{ get; set; }
    public ButtonTriangleMark More{ get; set;}
    public CircleView IsDownloaded{ get; set;}
    public CustomRatingBar RatingBar{ get; set;}
    public IssueImageView IssueCover{ get; set; }
    public ProgressBar IssueDownloadProgress{ get; set;}
    public ListView PaymentOption{ get; set; }

    public TextView LastIssueName{ get; set; }
    public TextView LastIssueDescription{ get; set; }
    public TextView LastIssuePageCount{ get; set; }
    public TextView LastIssueDownloadSize{ get; set; }
    public TextView DatePublished{ get; set; }
    public TextView LastIssueHasMedia{ get; set; }
    public TextView Publisher{ get; set; }
    public TextView Website{ get; set;}
    public TextView TitleName{ get; set;}

    /// <summary>
    /// These are plain label strings kept beside the views; this class only stores them.
    /// </summary>
    public string IssuePageCountText{ get; set; }
    public string IssueDownloadSizeText{ get; set; }
    public string PublishedOnText{ get; set;}
    public string MediaText{ get; set;}
    public string PublisherText{ get; set;}
    public string WebsiteText{ get; set; }
  }
}
