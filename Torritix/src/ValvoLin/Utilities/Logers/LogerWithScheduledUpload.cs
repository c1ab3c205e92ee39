using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Timers;
using Timer = System.Timers.Timer;

namespace ValvoLin.Utilities.Logers
{
    public class LogerWithScheduledUpload : LogerAsyncBase
    {
        IFileUploader uploader;
        IFileLoger loger;
        NameValueCollection uploadParameters;
        Timer uploadTimer;

        /// <summary>
        /// Default of one hour in milliseconds; the constructor always replaces it.
        /// </summary>
        double uploadInterval = 3600 * 1000;

        public LogerWithScheduledUpload(IFileLoger fileLoger, string uploadUrl, double uploadInterval, NameValueCollection uploadParameters)
        {
            this.loger = fileLoger;
            this.uploadParameters = uploadParameters;
            this.uploader = new FileUploader(uploadUrl);
            this.uploadInterval = uploadInterval; 
            this.TimeStarted=DateTime.Now;
            SetTimer();
        }

        public DateTime TimeStarted { get; protected set; }

        public DateTime LastRemoteUpdate { get; protected set; }

        public DateTime LastLogEntryTime { get; protected set; }

        double UploadInterval
        {
            get
            {
                return uploadInterval;
            }
            set
            {
                uploadInterval = value;
            }
        }

        void SetTimer()
        {
            if (uploadTimer == null)
            {
                // The timer is created and started here, so uploads run on every interval.
                uploadTimer = new Timer(UploadInterval);
                uploadTimer.AutoReset = true;
                uploadTimer.Elapsed += DoUploadIfNeccessary;
                uploadTimer.Start();
            }
        }

        private void DoUploadIfNeccessary(object sender, ElapsedEventArgs args)
        {
            // Uploads only when something was logged since the last upload. LastRemoteUpdate is
            // never set, so after the first entry every tick uploads.
            if (this.LastLogEntryTime > this.LastRemoteUpdate)
            {
                // Copies the log first so entries are kept for upload before Flush deletes the
                // file. File.Copy throws if the .upload file already exists from an earlier tick.
                var zipPath = this.loger.FilePath + ".upload";
                File.Copy(this.loger.FilePath, zipPath);
                this.loger.Flush();
                // The upload runs in the background, and this method does not wait for it or
                // delete the copy.
                this.uploader.UploadFile(zipPath, this.uploadParameters);
            }
        }

        public override void LogExceptionSync(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
        {
            this.LogException(tag, ex, sendNow, extraInfo);
        }

        public override void LogException(string tag, Exception ex, bool sendNow = true, Dictionary<string, string> extraInfo = null)
        {
            // Marks that new data exists for the next timer tick.
            this.LastLogEntryTime = DateTime.Now;
            this.loger.LogException(tag, ex, true, extraInfo);
        }

        public override void LogMessage(string tag, string message, Dictionary<string, string> extraInfo)
        {
            this.LastLogEntryTime = DateTime.Now;
            this.loger.LogMessage(tag, message, extraInfo);
        }

        public override void Flush()
        {
            this.loger.Flush();
        }
    }
}
