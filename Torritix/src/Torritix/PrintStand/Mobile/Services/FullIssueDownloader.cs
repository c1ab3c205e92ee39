/*
 * Downloads an issue's thumbnails, optional videos and main document into local files, and reports
 * one combined progress figure and one completion event. Start runs the thumbnails on a background
 * task, and that task's continuation starts the videos. The videos run one at a time on a shared
 * WebClient, and the document download starts after the last video or straight away when there are
 * none. Each file goes to a temp path and is moved to its destination only on success. Failures
 * are collected in a DownloadExceptionSummary and do not stop the chain. Three part percentages
 * share one lock, and TotalPercentage weights them together.
 */
using System;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Threading.Tasks;
using ValvoLin.Utilities;
using ValvoLin.Utilities.Network;
using System.Collections.Generic;
using System.Threading;
using FileAttributes = ValvoLin.Utilities.FileAttributes;

namespace Torritix.PrintStand.Mobile.Services
{
    public class FullIssueDownloader:ItemDownloaderBase
    {
        #region Private fields

        private WebClient docDownloader;
        private DownloadItem document;
        private List<DownloadItem> thumnails;
        private List<DownloadItem> videos;
        /// <summary>
        /// Each part runs from 0 to 100; TotalPercentage combines them into the overall figure.
        /// </summary>
        private double thumbsPercentage = 0;
        private double documentPercentage = 0;
        private double videosPercentage = 0;
        /// <summary>
        /// Index into videos of the single video download in flight.
        /// </summary>
        private int currentVideoIndex = 0;
        private WebClient videosDownloader;
        /// <summary>
        /// Last percentage reported for the current video, so progress events add only the increase
        /// since then.
        /// </summary>
        private int currentVideoPercentage;
		/// <summary>
		/// Its token only stops the thumbnail task if cancellation comes before the task starts;
		/// once it is running, the loop checks IsCanceled instead.
		/// </summary>
		private CancellationTokenSource cts = new CancellationTokenSource ();

        // tentando evitar mutações indesejadas no percentual de progresso
        private object percentCompletedLock = new object();
        #endregion

        #region constructors
        /// <summary>
        /// Token identifies this download in every progress and completion event; fsSetter marks
        /// the finished thumbnails and the document as not on cloud.
        /// </summary>
        public FullIssueDownloader (object token, DownloadItem document, List<DownloadItem> thumnails,
                                    List<DownloadItem> videos, IFileSystemAttributesSetter fsSetter
        ) : base ()
        {
            this.Token = token;
            this.document = document;
            this.thumnails = thumnails;
            this.videos = videos;
            this.fsSetter = fsSetter;
        }
        #endregion

        #region Public properties
        public bool InDebugMode { get; set; }
        #endregion

        #region Calculated properties
        /// <summary>
        /// Weights depend on the video count: with none, document and thumbnails get 50 each; 1 or
        /// 2 videos give 50/20/30 (document/thumbs/videos); 3 to 5 give 30/20/50; 6 or more give
        /// 20/10/70. Example: 3 videos, thumbs 100, videos 50, document 0 gives 20 + 25 = 45.
        /// </summary>
        double TotalPercentage {
            get {
                lock(percentCompletedLock) {
                    if (this.videos != null && this.videos.Count > 0) {
                        if (this.videos.Count <= 2) {
                            return  documentPercentage * .50 +
                                    thumbsPercentage   * .20 +
                                    videosPercentage   * .30;
                        } else if (this.videos.Count > 2 && this.videos.Count < 6) {
                            return  documentPercentage * .30 +
                                    thumbsPercentage   * .20 +
                                    videosPercentage   * .50;
                        } else {
                            return  documentPercentage * .20 +
                                    thumbsPercentage   * .10 +
                                    videosPercentage   * .70;
                        }

                    } else {
                        return  documentPercentage * .50 +
                                thumbsPercentage   * .50;
                    }

                }
            }
        }
        #endregion

        IFileSystemAttributesSetter fsSetter { get; set; }

		#region Canceling
		public override void Cancel ()
		{
			IsCanceled = true;
			IsCompleted = true;

			// CancelAsync makes each WebClient raise DownloadFileCompleted with Cancelled set,
			// which drives the video and document handlers.
			cts.Cancel ();

			if (docDownloader != null)
				docDownloader.CancelAsync ();

			if (videosDownloader != null)
				videosDownloader.CancelAsync ();

			// FinalizeDownload forces every part to 100, but IsCompleted was already set true
			// above, and RaiseIfCompleted only raises while it is false.
			FinalizeDownload ();
		}
		#endregion
			
		#region Starting download
		/// <summary>
		/// Starts only the thumbnail task, so this returns before anything has downloaded; the
		/// later stages follow from that task's continuation.
		/// </summary>
		public override void Start()
		{
			this.IsStarted = true;
			StartThumbnailsDownload();
		}
		#endregion

		public override Task DownloadAsync ()
		{
			// Only the event-based Start path exists here; callers follow the download through the
			// progress and completion events.
			throw new NotSupportedException ();
		}

		#region Private Methods

		/// <summary>
		/// dispose all downloader clients
		/// </summary>
		public override void Dispose ()
		{
			// Thumbnail clients are disposed one by one in the download loop, so only the document
			// and video clients are handled here, and either may be null.
			if (docDownloader != null)
				docDownloader.Dispose ();

			if (videosDownloader != null)
				videosDownloader.Dispose ();
		}

		/// <summary>
		/// Returns false only when the file exists and deleting it throws, and that exception goes
		/// into the error summary; a missing file counts as clean.
		/// </summary>
		bool EnsureCleanDownloadDestination (string destination)
		{
			if (File.Exists (destination)) {
				try {
					File.Delete (destination);
				} catch (Exception ex) {
					EnsureErrorSummaryExists ();
					((DownloadExceptionSummary)Error).AddException (ex);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Creates the parent directory of destination when it is missing; any exception is
		/// recorded in the error summary and reported as false.
		/// </summary>
		bool EnsureDirectoryStructureIsSet (string destination)
		{
			try {
				if (!Directory.Exists (Path.GetDirectoryName (destination))) 
					Directory.CreateDirectory (Path.GetDirectoryName (destination));

				return true;
			} catch (Exception ex) {
				EnsureErrorSummaryExists ();
				((DownloadExceptionSummary)Error).AddException (ex);
				return false;
			}
		}

		/// <summary>
		/// With all three parts at 100, TotalPercentage comes to exactly 100 under every weighting,
		/// so RaiseIfCompleted can fire.
		/// </summary>
		void FinalizeDownload ()
		{
			lock(percentCompletedLock) {
				documentPercentage = 100;
				thumbsPercentage = 100;
				videosPercentage = 100;
			}

			RaiseIfCompleted ();
		}

        void StartDocumentDownload()
        {
			// All three checks run before the condition is tested, so old temp and destination
			// files are deleted and the directory is created even after a cancel.
			var canContinue = !IsCanceled;
			var ableToCleanTemp = EnsureCleanDownloadDestination (document.TempDestination);
			var ableToCleanDestination = EnsureCleanDownloadDestination (document.Destination);
			var ableToEnsureDirectory = EnsureDirectoryStructureIsSet (document.Destination);

			if (canContinue && ableToCleanTemp && ableToCleanDestination && ableToEnsureDirectory) {

				docDownloader = new WebClient ();
				docDownloader.DownloadProgressChanged += (sender, args) => {
					lock(percentCompletedLock) {
						documentPercentage = args.ProgressPercentage;
					}
					RaiseOnDownloadProgressChanged(new ItemDownloadProgressChangedEventArgs(Token, (int)Math.Floor(TotalPercentage)));
				};

				docDownloader.DownloadFileCompleted += OnDocumentDownloadCompleted;
				// document.Token is passed as the async user state; it is separate from this
				// downloader's own Token.
				docDownloader.DownloadFileAsync (new System.Uri (document.Url), document.TempDestination, document.Token);
			} else {
				FinalizeDownload ();
			}
        }

		 /// <summary>
		 /// Whatever the outcome, documentPercentage ends at 100, so the total can reach 100 and
		 /// the completion event carries any recorded errors and the cancel flag.
		 /// </summary>
		 void OnDocumentDownloadCompleted (object sender, AsyncCompletedEventArgs args)
        {
			if (args.Error != null) {
				EnsureErrorSummaryExists ();
				((DownloadExceptionSummary)Error).AddException (args.Error);
				// A failure of this delete is recorded in the error summary rather than thrown.
				EnsureCleanDownloadDestination (document.TempDestination);
			} else if (IsCanceled) {
				try {

					File.Delete (document.TempDestination);

				} catch (Exception ex) {
					EnsureErrorSummaryExists ();
					((DownloadExceptionSummary)Error).AddException (ex);
				}


			} else {
				try {
					File.Move (document.TempDestination, document.Destination);
					fsSetter.SetAttributes (document.Destination, new FileAttributes { IsOnCloud = false });

					documentPercentage = 100;
				} catch (Exception ex) {
					EnsureErrorSummaryExists ();
					((DownloadExceptionSummary)Error).AddException (ex);
				}
			}

			lock(percentCompletedLock) {
				documentPercentage = 100;
			}

			RaiseOnDownloadProgressChanged (new ItemDownloadProgressChangedEventArgs (Token, (int)Math.Floor (TotalPercentage)));
			RaiseIfCompleted ();
        }

        void StartThumbnailsDownload()
        {
        	int passed = 0;

			// Thumbnails download one after another with blocking DownloadFile calls on a pool
			// thread.
			Task.Factory.StartNew (() => {
				foreach (var item in thumnails) {


					// After a cancel, thumbsPercentage is forced to 100 and the loop stops without
					// trying the remaining thumbnails.
					if (!IsCanceled) {

						var canCleanTemp = EnsureCleanDownloadDestination (item.TempDestination);
						var canCleanDestination = EnsureCleanDownloadDestination (item.Destination);

						if (canCleanTemp && canCleanDestination) {
							var downloader = new WebClient ();

							// just a precaution because of a known XAmarin bug
							// https://bugzilla.xamarin.com/show_bug.cgi?id=2756
							downloader.Proxy = null;
							// This assignment applies to the whole process and clears the default
							// proxy for every later WebRequest, not just for this client.
							WebRequest.DefaultWebProxy = null;

							try {
								downloader.DownloadFile (item.Url, item.TempDestination);
								File.Move (item.TempDestination, item.Destination);
								fsSetter.SetAttributes (item.Destination, new FileAttributes { IsOnCloud = false });
							} catch (Exception ex) {
								// discards
								EnsureCleanDownloadDestination (item.TempDestination);
								EnsureErrorSummaryExists ();
								((DownloadExceptionSummary)Error).AddException (ex);
							} finally {
								// The share is added in finally, so a failed thumbnail still moves
								// progress forward; with 3 thumbnails each one adds about 33.33.
								lock(percentCompletedLock) {
									thumbsPercentage += (float)100 / thumnails.Count;
								}
								RaiseOnDownloadProgressChanged (new ItemDownloadProgressChangedEventArgs (Token, (int)Math.Floor (TotalPercentage)));
								RaiseIfCompleted ();
								downloader.Dispose ();
							}

						} else {
							// A thumbnail whose old files could not be deleted is skipped but
							// still counts toward progress.
							lock(percentCompletedLock) {
								thumbsPercentage += (float)100 / thumnails.Count;
							}
							RaiseOnDownloadProgressChanged (new ItemDownloadProgressChangedEventArgs (Token, (int)Math.Floor (TotalPercentage)));
							RaiseIfCompleted ();
						}
						passed++;
					} else {
						lock(percentCompletedLock) {
							thumbsPercentage = 100;
						}
						RaiseIfCompleted ();
						break;
					}
				}

				return true;

			}, cts.Token).ContinueWith (t => {

				// ContinueWith runs whether the task completed, faulted or was canceled before it
				// started; a fault is stored as the task's AggregateException.
				if (t.IsFaulted) {
					EnsureErrorSummaryExists ();
					((DownloadExceptionSummary)Error).AddException (t.Exception);
				}

				lock(percentCompletedLock) {
					// Setting exactly 100 removes any rounding left by the float shares and covers
					// an empty thumbnail list.
					thumbsPercentage = 100;
				}

				// Videos come before the document when there are any; after a cancel, no further
				// stage starts.
				if (!IsCanceled) {
					if (this.videos != null && this.videos.Count > 0) {
						StartVideosDownload ();
					} else {
						StartDocumentDownload ();
					}
				}

				RaiseIfCompleted ();
			});
        }

        /// <summary>
        /// True while currentVideoIndex points at a video; at index 0 it just means the list is not
        /// empty.
        /// </summary>
        bool HasVideosLeftForDownload {get{ return currentVideoIndex < videos.Count;} }

        void DownloadVideoForCurrentIndex ()
        {
        	if (!IsCanceled) {
				var currentVideo = this.videos [currentVideoIndex];
				var canCleanTemp = EnsureCleanDownloadDestination (currentVideo.TempDestination);
				var canCleanDestination = EnsureCleanDownloadDestination (currentVideo.Destination);

				if (canCleanTemp && canCleanDestination) {
					// Reset so the progress handler measures this video from zero.
					currentVideoPercentage = 0;
					videosDownloader.DownloadFileAsync (new System.Uri (currentVideo.Url), currentVideo.TempDestination);
				} else {
					lock(percentCompletedLock) {
						videosPercentage += (float)100 / videos.Count;
					}
					RaiseOnDownloadProgressChanged (new ItemDownloadProgressChangedEventArgs (Token, (int)Math.Floor (TotalPercentage)));
					// This nests a call to TryDownloadingNextVideo. If no video is left, the
					// document starts here, and the caller's own TryDownloadingNextVideo still
					// returns true, so the document is not started a second time.
					if (!TryDownloadingNextVideo ())
						StartDocumentDownload ();
					RaiseIfCompleted ();
				}
			} else {
				lock(percentCompletedLock) {
					videosPercentage = 100;
				}

				// Deletes the temp files of every video up to and including the current one.
				for (int i = 0; i <= currentVideoIndex; i++) {
					EnsureCleanDownloadDestination (videos [i].TempDestination);
				}

				RaiseIfCompleted ();
			}
			       
        }

        // returns if theres videos left
        bool TryDownloadingNextVideo()
        {
            // The index moves on first. When nothing is left or the download is canceled, the
            // index goes back to 0, the shared client is dropped and false tells the caller to
            // start the document.
            currentVideoIndex++;

			if (!IsCanceled && HasVideosLeftForDownload) {
				DownloadVideoForCurrentIndex ();
				return true;
			} else {
				currentVideoIndex = 0;
				this.videosDownloader = null;
                return false;
            }
        }

        void OnVideoDownloadProgressChanged (object sender, DownloadProgressChangedEventArgs args)
        {
            lock(percentCompletedLock) {
                // Only increases are counted, divided by the video count. Example: with 4 videos,
                // a jump from 20 to 60 adds 40 / 4 = 10 to videosPercentage.
                if (currentVideoPercentage < args.ProgressPercentage) {
                    int diff = args.ProgressPercentage - currentVideoPercentage;
                    videosPercentage += (double)diff / videos.Count;
                    currentVideoPercentage = args.ProgressPercentage;

                    RaiseOnDownloadProgressChanged ( new ItemDownloadProgressChangedEventArgs (Token, (int)Math.Floor (TotalPercentage)) );
                }
            }

        }

        void OnVideoCompleted (object sender, AsyncCompletedEventArgs args)
        {
            var currentVideo = videos [currentVideoIndex];

            lock(percentCompletedLock) {
                // Recomputed from the index, which throws away drift from the summed progress
                // steps: after the 2nd of 3 videos this is 100 * 2 / 3 ≈ 66.67, and the last video
                // gives exactly 100.
                videosPercentage = 100d * (currentVideoIndex + 1) / videos.Count;
                // A progress event of this video that arrives late adds nothing; the next video
                // starts again from 0.
                currentVideoPercentage = 100;
            }

            // A cancelled or failed video is not moved and stays at its temp path; the chain still
            // goes on to the next video or the document.
            if (args.Cancelled) {
                Console.WriteLine ("User cancelled the video download");
            } else if (args.Error != null) {
                EnsureErrorSummaryExists ();
                ((DownloadExceptionSummary)Error).AddException (args.Error);
            } else {
                File.Move (currentVideo.TempDestination, currentVideo.Destination);
            }

            RaiseOnDownloadProgressChanged (new ItemDownloadProgressChangedEventArgs (Token, (int)Math.Floor (TotalPercentage)));

            if (!TryDownloadingNextVideo ()) {
                StartDocumentDownload ();
            }
        }

        void StartVideosDownload()
        {
			if (!IsCanceled && HasVideosLeftForDownload) {
				// One client and one pair of handlers serve every video; each next download starts
				// only from the previous one's completion handler.
				this.videosDownloader = new WebClient ();
				// not good enough, not straight forward
				this.videosDownloader.DownloadProgressChanged += OnVideoDownloadProgressChanged;
				this.videosDownloader.DownloadFileCompleted += OnVideoCompleted;
				DownloadVideoForCurrentIndex ();
			} else {
				StartDocumentDownload ();
			}
        }

        /// <summary>
        /// Creates, on first need, the summary that every failure path appends to; it becomes the
        /// Error passed with the completion event.
        /// </summary>
        void EnsureErrorSummaryExists()
        {
            if (Error == null) {
                Error = new DownloadExceptionSummary ("Error while downloading items");
            }
        }

        void RaiseIfCompleted()
        {
            // Needs a total of exactly 100 and fires at most once, because IsCompleted is set
            // before the event is raised.
            if (TotalPercentage == 100 && IsCompleted == false) {
                IsCompleted = true;
                RaiseOnDownloadCompleted (new AsyncCompletedEventArgs (Error, IsCanceled, Token));
            }
        }
        #endregion
    }

}
