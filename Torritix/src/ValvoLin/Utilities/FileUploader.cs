using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace ValvoLin.Utilities
{
    public class UploadEventArgs : EventArgs
    {
        /// <summary>
        /// The message argument is discarded.
        /// </summary>
        public UploadEventArgs(string messgage)
        {
        }
        public Exception Error { get; set; }
        public double PercentFinished { get; set; }
        public long BytesSent { get; set; }
        public long TotalBytesToSend { get; set; }

        public bool IsFaulted { get; set; }
    }


    public class FileUploader : IFileUploader
    {
        public FileUploader(string uploadUrl)
        {
            this.UploadUrl = uploadUrl;
        }

        public FileUploader()
        {

        }

        public event EventHandler<UploadEventArgs> UploadProgressChanged;

        public event EventHandler<UploadEventArgs> UploadFinished;

        /// <summary>
        /// Fire and forget: the task's exceptions are never observed, and neither event is raised.
        /// </summary>
        public void UploadFile(string filePath, NameValueCollection parameters)
        {
            Task.Factory.StartNew(path =>
            {                    
                string localPath = path as string;                                
                UploadFilesToRemoteUrl(this.UploadUrl, new[] { localPath }, parameters);
            }, filePath);        
        }

        private void UploadFilesToRemoteUrl(string url, string[] files, NameValueCollection nvc)
        {
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(url);
            webrequest.Method = "POST";
            webrequest.KeepAlive = true;
            webrequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
            // The boundary comes from the current tick count in hex, making a collision with the
            // body unlikely.
            string boundary = "----------------------------" + DateTime.Now.Ticks.ToString("x");
            webrequest.ContentType = "multipart/form-data; boundary=" + boundary;

            byte[] boundarybytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
            Stream stream = new MemoryStream();

            string formdataTemplate = "\r\n--" + boundary +
                                      "\r\nContent-Disposition: form-data; name=\"{0}\";\r\n\r\n{1}";




            // Each form field is preceded by its own boundary line; the file parts follow after
            // one more boundary.
            foreach (string key in nvc.Keys)
            {
                string formitem = string.Format(formdataTemplate, key, nvc[key]);
                byte[] formitembytes = System.Text.Encoding.UTF8.GetBytes(formitem);
                stream.Write(formitembytes, 0, formitembytes.Length);
            }

            stream.Write(boundarybytes, 0, boundarybytes.Length);




            // The space before Content-Type is sent as part of the header exactly as written.
            string headerTemplate = "Content-Disposition: form-data; name=\"{0}\";filename=\"{1}\"\r\n Content-Type: application/octet-stream\r\n\r\n";
            for (int i = 0; i < files.Length; i++)
            {
                // Parts are named file0, file1 and so on; the full local path is sent as the
                // filename.
                string header = string.Format(headerTemplate, "file" + i, files[i]);
                byte[] headerbytes = System.Text.Encoding.UTF8.GetBytes(header);
                stream.Write(headerbytes, 0, headerbytes.Length);

                FileStream fileStream = new FileStream(files[i], FileMode.Open, FileAccess.Read);

                byte[] buffer = new byte[1024];

                int bytesRead = 0;

                while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)

                {

                    stream.Write(buffer, 0, bytesRead);

                }

                stream.Write(boundarybytes, 0, boundarybytes.Length);
                fileStream.Close();
            }

            // The whole body is buffered in memory first so ContentLength can be known before the
            // request stream is opened.
            webrequest.ContentLength = stream.Length;
            Stream requestStream = webrequest.GetRequestStream();
            stream.Position = 0L;
            byte[] formData = new byte[stream.Length];
            stream.Read(formData, 0, formData.Length);
            stream.Close();

            requestStream.Write(formData, 0, formData.Length);
            requestStream.Close();
            var response = webrequest.GetResponse();
            var s = response.GetResponseStream();
            StreamReader sr = new StreamReader(s);

            // The response body is never read; only completing the request matters.
            response.Close();
            webrequest = null;
            response = null;
        }

        public string UploadUrl { get; set; }
    }
}
