using System;
using System.Net;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace be.cyladex.mjpg
{
	/// <summary>
	/// Form that shows one camera feed. A single worker thread at a time pulls frames and posts
	/// them to the UI thread through InvokeSafe.
	/// </summary>
	public class Camera : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private Label mError;
        private PictureBox mImage;

        #region Private fields

        /// <summary>
        /// The snapshot worker reads these on every request. The stream worker reads them once,
        /// when it connects.
        /// </summary>
        protected string mUserName;
        protected string mPasswoord;
        protected int mVideoCodec;
        protected string mUrl;

        /// <summary>
        /// Private variable to track when the reading of streams has been stopped
        /// </summary>
        private bool mRunning;

        /// <summary>
        /// The thread we use to pull the streams from the URL
        /// </summary>
        private Thread mThread;
        #endregion
        #region Windows Form stuff
        #region Dispose - Added by SharpDevelop
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
            this.mError = new System.Windows.Forms.Label();
            this.mImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.mImage)).BeginInit();
            this.SuspendLayout();
            // 
            // mError
            // 
            this.mError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mError.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mError.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.mError.Location = new System.Drawing.Point(0, -2);
            this.mError.Name = "mError";
            this.mError.Size = new System.Drawing.Size(563, 509);
            this.mError.TabIndex = 0;
            this.mError.Text = "Loading...";
            this.mError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // mImage
            // 
            this.mImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mImage.BackColor = System.Drawing.Color.Transparent;
            this.mImage.Location = new System.Drawing.Point(0, -2);
            this.mImage.Name = "mImage";
            this.mImage.Size = new System.Drawing.Size(563, 473);
            this.mImage.TabIndex = 2;
            this.mImage.TabStop = false;
            // 
            // Camera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(563, 507);
            this.Controls.Add(this.mImage);
            this.Controls.Add(this.mError);
            this.Name = "Camera";
            this.Text = "Camera";
            ((System.ComponentModel.ISupportInitialize)(this.mImage)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion
		public Camera()
		{
			InitializeComponent();
            // SetImage resizes the window to each frame, so the border is fixed and there is no
            // maximize or minimize.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            // Closing the window stops the worker and waits up to 2 s for it to exit.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.camera_FormClosing);
        }
        private void camera_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Stop(true);
        }
        /// <summary>
        /// If a worker is already running, Start launches nothing. The snapshot loop picks up the
        /// new URL and credentials on its next request; a running stream keeps its old ones.
        /// </summary>
        public void setCamera(String target, String user, String pass, int codec)
        {
                this.mUserName = user;
                this.mPasswoord = pass;
                this.mUrl = target;
                this.mVideoCodec = codec;
                Start();
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Start capturing and processing the M-JPEG stream
        /// </summary>
        public void Start()
        {
            // Codec 0 polls single JPEG snapshots and codec 1 reads a motion-JPEG stream; any
            // other value starts nothing. mRunning is cleared only by Stop, so a worker that ended
            // on its own still blocks a restart until Stop is called.
            if (mVideoCodec == 0)
            {
                System.Console.WriteLine("Starting camera URL = " + mUrl);
                if (!this.mRunning)
                    this.StartJPEGThread();
            }
            else if (mVideoCodec == 1)
            {
                System.Console.WriteLine("Starting camera URL = " + mUrl);
                if (!this.mRunning)
                    this.StartMJPEGThread();
            }
        }
        public void StartJPEGThread()
        {
            if (!this.mRunning)
            {
                // Signal that we are running
                this.mRunning = true;

                // create the thread object, giving it a worker method
                this.mThread = new Thread(new ThreadStart(this.JPEGWorkerThread));
                this.mThread.Name = "JPEG Camera Thread";

                // start execution
                this.mThread.Start();
            }
        }
        public void StartMJPEGThread()
        {
            if (!this.mRunning)
            {
                // Signal that we are running
                this.mRunning = true;

                // create the thread object, giving it a worker method
                this.mThread = new Thread(new ThreadStart(this.MJPEGWorkerThread));
                this.mThread.Name = "MJPEG Camera Thread";

                // start execution
                this.mThread.Start();
            }
        }
        /// <summary>
        /// Stop capturing and processing the M-JPEG stream
        /// </summary>
        public void Stop(bool waitforJoin)
        {
            // Only codec 0 or 1 touches the thread, but the image is cleared for any codec.
            if (mVideoCodec == 0)
            {
                this.mRunning = false;
                if (this.mThread != null && this.mThread.IsAlive)
                {
                    // Interrupt the thread and log when it finally exits
                    this.mThread.Interrupt();
                    if (waitforJoin)
                    {
                        // Waits at most 2 s so closing the window cannot hang on a slow worker.
                        // The worker never waits on the UI thread, because InvokeSafe posts with
                        // BeginInvoke.
                        this.mThread.Join(2000);
                        if (this.mThread.IsAlive)
                        {
                            System.Console.WriteLine("failed to end JPEG thread");
                        }
                    }
                }
            }
            if (mVideoCodec == 1)
            {
                this.mRunning = false;
                if (this.mThread != null && this.mThread.IsAlive)
                {
                    // Interrupt the thread and log when it finally exits
                    this.mThread.Interrupt();
                    if (waitforJoin)
                    {
                        this.mThread.Join(2000);
                        if (this.mThread.IsAlive)
                        {
                            System.Console.WriteLine("failed to end MJPEG thread");
                        }
                    }
                }
            }
                this.setImageTransparant();
        }
        #endregion
        #region Private methods

        /// <summary>
        /// The method that will be called when the thread is started
        /// </summary>
        private void JPEGWorkerThread()
        {
            // Fetches one whole image per request and repeats until Stop clears mRunning.
            try
            {
                // Parsing the URL once before the loop means a malformed URL ends the thread
                // through the outer catch instead of failing on every pass.
                new Uri(mUrl);
                while (this.mRunning)
                {
                    HttpWebResponse resp = null;
                    try
                    {
                        int bytesReceived = 0;

                        // Create the request
                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(mUrl));
                        req.Credentials = new NetworkCredential(mUserName, mPasswoord);
                        req.UserAgent = "Mozilla/5.0";
                        // No proxy, so the camera is reached directly.
                        req.Proxy = null;
                        req.Timeout = 10000;
                        // Keeps this window's requests in their own connection pool group.
                        req.ConnectionGroupName = this.GetHashCode().ToString();

                        // Get the response
                        resp = (HttpWebResponse)req.GetResponse();

                        // Get the response stream
                        Stream respStm = resp.GetResponseStream();

                        // Check to see if the content length is specified
                        if (resp.ContentLength > 0)
                        {
                            // Read the image contents, up to the declared length
                            MemoryStream contentStream = new MemoryStream();
                            byte[] chunk = new byte[1000];
                            long remaining = resp.ContentLength;
                            /* Read first chunk */
                            while (remaining > 0 && (bytesReceived = respStm.Read(chunk, 0, (int)Math.Min(chunk.Length, remaining))) != 0 && this.mRunning)
                            {
                                contentStream.Write(chunk, 0, bytesReceived);
                                remaining -= bytesReceived;
                            }
                            // ToArray copies the bytes, so the UI thread gets its own array.
                            byte[] buffer = contentStream.ToArray();
                            // An image cut short by Stop is not shown.
                            if (this.mRunning)
                            {
                                this.InvokeSafe(delegate()
                                {
                                    this.SetImage(buffer);
                                });
                            }
                        }
                        else
                        {
                            //if server doesn't support ContentLength, read in 1kb blocks and use memorystream
                            MemoryStream ms = new MemoryStream();
                            byte[] temp = new byte[1024];

                            // Without a length the image ends only when the server closes the
                            // connection.
                            while (this.mRunning)
                            {
                                int bytesRead = respStm.Read(temp, 0, 1024);
                                if (bytesRead == 0) break;
                                ms.Write(temp, 0, bytesRead);
                            }
                            if (this.mRunning)
                            {
                                this.InvokeSafe(delegate()
                                {
                                    this.SetImage(ms.GetBuffer());
                                });
                            }
                        }
                        resp.Close();
                        req.Abort();
                        respStm.Close();
                    }
                    catch (System.TimeoutException)
                    {
                        System.Console.WriteLine("Timeout exception");
                    }
                    catch (System.Net.WebException w)
                    {
                        string error = "";
                        if (w.Message != null)
                            error += w.Message + " ";
                        this.InvokeSafe(delegate()
                        {
                            this.setText(error);
                        });
                        // Shows the error, then waits 2.5 s before the next attempt so an
                        // unreachable camera is not retried in a tight loop.
                        Thread.Sleep(2500);
                    }
                    catch (Exception)
                    {
                        System.Console.WriteLine("error camera");
                    }
                    finally
                    {
                        // A read that throws skips the closes above; closing the response here
                        // releases its stream and connection on that path too.
                        if (resp != null)
                            resp.Close();
                    }
                }
            }
            catch (ThreadAbortException)
            {/* who cares */}
            catch (Exception)
            { }
        }
        private void MJPEGWorkerThread()
        {
            // The WebException handler comes back here to retry; this also ends the retries once
            // Stop has run.
        retry:
            if (!this.mRunning)
                return;

            // Buffer to read stream
            byte[] buffer = new byte[1024 * 512];
            // JPEG start-of-image marker. With no boundary it also marks where the previous frame
            // ends.
            byte[] imageStart = new byte[] { 0xFF, 0xD8, 0xFF };
            int imageStartLength = 3;
            ASCIIEncoding encoding = new ASCIIEncoding();

            // Allocating this here just to make it simpler to cleanup in the catch/finally
            HttpWebRequest req = null;
            WebResponse res = null;
            Stream resStream = null;
            string boundary = null;
            byte[] boundaryBytes;
            int boundaryLength;
            bool boundaryIsNewLineDelimited = false;

            // bufferFillPosition counts the valid bytes in buffer. searchPosition is where the
            // next search starts, and bufferPosition is how many bytes to search from there. State
            // 1 looks for a frame start, state 2 for its end.
            int bufferPosition = 0;
            int bufferFillPosition = 0;

            int searchPosition = 0;
            int imageStartPosition = 0;
            int state = 1;
            int imageEnd = 0;

            try
            {
                //  Create the request back to the video source.
                req = (HttpWebRequest)WebRequest.Create(new Uri(mUrl));
                req.UserAgent = "Mozilla/5.0";
                req.Proxy = null;
                req.Timeout = 10000;
                req.Credentials = new NetworkCredential(mUserName, mPasswoord);
                req.ConnectionGroupName = this.GetHashCode().ToString();
                // Get response stream and Boundaries

                res = req.GetResponse();

                string contentType = res.ContentType;
                // Example: "multipart/x-mixed-replace; boundary=--myboundary" splits into
                // "multipart" and "x-mixed-replace; boundary=--myboundary".
                string[] contentMimeType = contentType.Split('/');


                // Only application/octet-stream or a multipart type containing "mixed" is
                // accepted. Anything else throws and ends the worker with no retry.
                if (contentMimeType[0] == "application" && contentMimeType[1] == "octet-stream")
                {
                    // Null Boundary.
                    boundaryLength = 0;
                    boundaryBytes = new byte[0];
                }
                else
                // Should be multipart
                if (contentMimeType[0] == "multipart" && contentType.Contains("mixed"))
                {
                    int boundaryIndexStart = contentType.IndexOf("boundary", 0);
                    if (boundaryIndexStart != -1)
                    {
                        // Skips the 8 characters of "boundary" and finds the following "=".
                        boundaryIndexStart = contentType.IndexOf("=", boundaryIndexStart + 8);
                    }

                    if (boundaryIndexStart == -1) // Can not find a boundary.
                    {
                        boundaryLength = 0;
                        boundaryBytes = new byte[0];
                    }
                    else // Boundary exists.
                    {
                        boundary = contentType.Substring(boundaryIndexStart + 1);
                        // Example: boundary="--myboundary" becomes --myboundary.
                        boundary = boundary.Trim(new Char[] { ' ', '"' });
                        boundaryBytes = encoding.GetBytes(boundary);
                        boundaryLength = boundaryBytes.Length;
                        boundaryIsNewLineDelimited = false;
                    }
                }
                else
                {
                    // Bad content-type throw exception.
                    throw new Exception("Invalid content type.");
                }

                resStream = res.GetResponseStream();
                // A read that stalls longer than 10 s throws instead of blocking forever.
                resStream.ReadTimeout = 10000;

                while (this.mRunning)
                {

                    // Keeps room for a full 1024-byte read. Example: with 524288 bytes, once more
                    // than 523264 are filled, everything buffered is dropped, a frame in progress
                    // with it, and filling restarts at 0 with a search for the next frame start.
                    if (bufferFillPosition > buffer.Length - 1024)
                    {
                        bufferPosition = bufferFillPosition = searchPosition = 0;
                        state = 1;
                    }
                    // Fill the buffer
                    int bytes = resStream.Read(buffer, bufferFillPosition, 1024);
                    // A server closing the stream ends the worker through the ApplicationException
                    // handler, without a retry.
                    if (bytes == 0)
                        throw new ApplicationException();
                    bufferFillPosition += bytes;
                    bufferPosition += bytes;

                    // find Boundary
                    if (boundaryLength != 0 && boundaryIsNewLineDelimited == false)
                    {
                        searchPosition = ByteArrayUtility.Find(buffer, boundaryBytes, 0, bufferPosition);

                        // The buffer may contain a partial boundary. Just so we never
                        // deal with unicode conversions of binary data we detect an
                        // incomplete boundary and try again after reading more data
                        if (searchPosition == -1)
                        {
                            continue;
                        }

                        // Get Boundary String (should be able to skip this)               
                        for (int i = searchPosition - 1; i >= 0; i--)
                        {
                            switch (buffer[i])
                            {
                                default:
                                    char c = (char)buffer[i];
                                    boundary = c + boundary;
                                    continue;
                                case 10:
                                    break;
                                case 13:
                                    break;
                            }
                            break;
                        }

                        // Set current boundary and the length to break out
                        boundaryBytes = encoding.GetBytes(boundary);
                        boundaryLength = boundaryBytes.Length;
                        boundaryIsNewLineDelimited = true;
                    }

                    // look for start of image
                    if (state == 1 && bufferPosition >= imageStartLength)
                    {
                        // Searches only the bufferPosition bytes starting at searchPosition.
                        imageStartPosition = ByteArrayUtility.Find(buffer, imageStart, searchPosition, bufferPosition);
                        if (imageStartPosition != -1)
                        {
                            // The end search starts past this marker so it does not match the same
                            // frame's start.
                            searchPosition = imageStartPosition + imageStartLength;
                            bufferPosition = bufferFillPosition - searchPosition;
                            state = 2;
                        }
                        else // if no image found
                        {
                            // Keeps the last 2 bytes in the next search window, so a 3-byte marker
                            // split across two reads is still found.
                            bufferPosition = imageStartLength - 1;
                            searchPosition = bufferFillPosition - bufferPosition;
                        }

                    }

                    // look for end of image
                    while (state == 2 && bufferPosition > 0 && bufferPosition >= boundaryLength && this.mRunning)
                    {
                        // With boundaryLength 0, a frame ends where the next start marker begins.
                        imageEnd = ByteArrayUtility.Find(buffer, (boundaryLength != 0 ? boundaryBytes : imageStart), searchPosition, bufferPosition);

                        if (imageEnd != -1)
                        {
                            searchPosition = imageEnd;
                            bufferPosition = bufferFillPosition - searchPosition;

                            // write Image
                            MemoryStream stream = new MemoryStream();
                            // Copies the frame out of the shared buffer before posting.
                            // BeginInvoke runs later, and the Array.Copy below and later reads
                            // overwrite buffer.
                            stream.Write(buffer, imageStartPosition, imageEnd - imageStartPosition);

                            this.InvokeSafe(delegate()
                            {
                                this.SetImage(stream.GetBuffer());
                            });

                            // next part
                            searchPosition = imageEnd + boundaryLength;
                            // The remainder, starting at the next frame's marker, moves to index
                            // 0, so the next state-1 search finds it at once.
                            bufferPosition = bufferFillPosition - searchPosition;

                            // move remainder to head of array
                            Array.Copy(buffer, searchPosition, buffer, 0, bufferPosition);

                            bufferFillPosition = bufferPosition;
                            searchPosition = 0;
                            state = 1;
                        }
                        else
                        if (boundaryLength != 0)
                        {
                            bufferPosition = boundaryLength - 1;
                            searchPosition = bufferFillPosition - bufferPosition;
                        }
                        else
                        {
                            // Searching resumes at the first byte of the next read.
                            bufferPosition = 0;
                            searchPosition = bufferFillPosition;
                        }
                    }

                }// while receiving
            }
            catch (ApplicationException)
            {
                // Stop interrupts these pauses; the worker then just ends.
                try { Thread.Sleep(250); } catch (ThreadInterruptedException) { }
                Console.WriteLine("camera exception");
                /* this is a timeout */
            }
            catch (System.Net.WebException w)
            {
                string error = "";
                if (w.Message != null)
                    error += w.Message + " ";
                this.InvokeSafe(delegate()
                {
                    this.setText(error);
                });
                try { Thread.Sleep(2500); } catch (ThreadInterruptedException) { }
                // Retries after 2.5 s on the same thread, once the finally below has released this
                // attempt's request, stream and response. The guard at the top ends this once Stop
                // has run.
                goto retry;
            }
            catch (Exception)
            {
                try { Thread.Sleep(250); } catch (ThreadInterruptedException) { }
                System.Console.WriteLine("camera exception");
                /* who cares */
            }
            finally
            {
                // Runs on every exit path so the request, stream and response are released.
                if (req != null)
                {
                    req.Abort();
                    req = null;
                }

                if (resStream != null)
                {
                    resStream.Close();
                    resStream = null;
                }

                if (res != null)
                {
                    res.Close();
                    res = null;
                }
            }
        }
        public void setImageTransparant()
        {
            this.mImage.Image = null;
        }
        public void setText(String text)
        {
            // Clears the frame so the message shows against the black background.
            this.setImageTransparant();
            this.mError.Text = text;
        }
        public void InvokeSafe(MethodInvoker m)
        {
            // From the worker thread, the call is posted to the UI thread without waiting. On the
            // UI thread it runs inline.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(m);
            }
            else
            {
                m();
            }
        }
        public void SetImage(byte[] b)
        {
            // A frame that fails to decode is ignored and the previous frame stays on screen. The
            // MemoryStream is left open because an Image from FromStream needs its stream for its
            // whole lifetime.
            try
            {
                // Set the image

                System.Drawing.Image image = System.Drawing.Image.FromStream(new MemoryStream(b));
                // Window follows the frame size. Example: a 640x480 frame gives a 640x580 window.
                this.Width = image.Width;
                this.Height = image.Height + 100;
                // The frame it replaces is disposed, so its bitmap memory is freed at once.
                System.Drawing.Image previous = this.mImage.Image;
                this.mImage.Image = image;
                if (previous != null)
                    previous.Dispose();
                this.mError.Text = "";
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
