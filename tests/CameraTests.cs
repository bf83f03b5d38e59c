/*
 * Drives a Camera form against a local HttpListener server and checks its behaviour. With codec 0
 * it polls JPEG images with Basic credentials and stops polling once closed. With codec 1 it reads
 * an MJPEG stream, either multipart or bare. With an unreachable URL it shows an error and no
 * image, and no worker exception escapes. Jpeg builds the frames and Server answers each request.
 * PumpUntil keeps the form's message loop turning while waiting, and Shows checks the picture and
 * window size. Parallelization is off, so only one Camera window and pumped loop runs at a time.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using be.cyladex.mjpg;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CameraTests
{
    /// <summary>
    /// Returns a solid orange bitmap of the given size, encoded as JPEG bytes; the tests later
    /// compare the shown image's width and the window size with this size.
    /// </summary>
    static byte[] Jpeg(int width, int height)
    {
        using (Bitmap bitmap = new Bitmap(width, height))
        using (MemoryStream stream = new MemoryStream())
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.Clear(Color.Orange);
            bitmap.Save(stream, ImageFormat.Jpeg);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// Binding to port 0 makes the system pick a free loopback port; the listener is stopped at
    /// once, so nothing listens there until someone binds it again.
    /// </summary>
    static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>
    /// Serves each request on 127.0.0.1 with the handler, on a thread of its own, until disposed.
    /// </summary>
    sealed class Server : IDisposable
    {
        readonly HttpListener mListener = new HttpListener();
        public readonly string Url;
        /// <summary>
        /// Incremented with Interlocked on the accept thread and read from the test thread.
        /// </summary>
        public int Requests;

        public Server(Action<HttpListenerContext> handler)
        {
            // HttpListener prefixes must end with a slash, hence the trailing "/cam/".
            Url = "http://127.0.0.1:" + FreePort() + "/cam/";
            mListener.Prefixes.Add(Url);
            mListener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    // GetContext throws once Dispose closes the listener, and that ends this
                    // accept loop.
                    try { context = mListener.GetContext(); }
                    catch (Exception) { return; }
                    Interlocked.Increment(ref Requests);
                    // Each request runs on its own thread, so a 20-second MJPEG stream does not
                    // hold up later requests. Errors, such as the client hanging up mid-stream,
                    // are swallowed. The response is closed after the handler, also on the 401
                    // path.
                    new Thread(() => { try { handler(context); context.Response.Close(); } catch (Exception) { } }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            mListener.Close();
        }
    }

    /// <summary>
    /// Processes pending WinForms messages every 20 ms until the condition holds or 20 seconds
    /// pass. It then returns one last check, so a condition that turns true at the deadline still
    /// counts.
    /// </summary>
    static bool PumpUntil(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return condition();
    }

    /// <summary>
    /// Single() requires exactly one PictureBox. The window must be as wide as the frame and 100
    /// pixels taller, e.g. a 320x200 frame needs a 320x300 window. Only the image's width is
    /// compared, not its height.
    /// </summary>
    static bool Shows(Camera camera, int width, int height)
    {
        PictureBox picture = camera.Controls.OfType<PictureBox>().Single();
        return picture.Image != null && picture.Image.Width == width && camera.Width == width && camera.Height == height + 100;
    }

    [Fact]
    public void Codec0PollsJpegImagesWithCredentialsAndStopsWhenClosed()
    {
        byte[] frame = Jpeg(320, 200);
        using (Server server = new Server(context =>
        {
            // Asks for Basic credentials and takes only viewer:secret.
            if (context.Request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("viewer:secret")))
            {
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"camera\"");
                return;
            }
            context.Response.ContentType = "image/jpeg";
            context.Response.ContentLength64 = frame.Length;
            context.Response.OutputStream.Write(frame, 0, frame.Length);
        }))
        {
            Camera camera = new Camera();
            camera.Show();
            camera.setCamera(server.Url, "viewer", "secret", 0);
            try
            {
                Assert.True(PumpUntil(() => Shows(camera, 320, 200)));
                // More than four requests shows that codec 0 keeps polling rather than fetching
                // once.
                Assert.True(PumpUntil(() => server.Requests > 4));
            }
            finally
            {
                camera.Close();
            }
            // A request sent just before the close may still be counted.
            Thread.Sleep(300);
            int served = server.Requests;
            // A new request in these 700 ms would mean polling went on after Close.
            Thread.Sleep(700);
            Assert.Equal(served, server.Requests);
        }
    }

    [Theory]
    [InlineData("multipart/x-mixed-replace; boundary=\"frame\"")]
    [InlineData("application/octet-stream")]
    public void Codec1ReadsAnMjpegStream(string contentType)
    {
        byte[] frame = Jpeg(240, 160);
        // In the octet-stream case the JPEGs are sent back to back, with no boundary or part
        // headers.
        bool multipart = contentType.StartsWith("multipart");
        using (Server server = new Server(context =>
        {
            context.Response.ContentType = contentType;
            // Chunked, because the total length of the stream is not known up front.
            context.Response.SendChunked = true;
            Stream output = context.Response.OutputStream;
            // 200 frames at 100 ms each last about 20 seconds, as long as PumpUntil waits at most.
            for (int i = 0; i < 200; i++)
            {
                if (multipart)
                {
                    byte[] head = Encoding.ASCII.GetBytes("--frame\r\nContent-Type: image/jpeg\r\nContent-Length: " + frame.Length + "\r\n\r\n");
                    output.Write(head, 0, head.Length);
                }
                output.Write(frame, 0, frame.Length);
                output.Flush();
                Thread.Sleep(100);
            }
        }))
        {
            Camera camera = new Camera();
            camera.Show();
            camera.setCamera(server.Url, "", "", 1);
            try
            {
                Assert.True(PumpUntil(() => Shows(camera, 240, 160)));
            }
            finally
            {
                camera.Close();
            }
        }
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void UnreachableUrlShowsTheError(int codec)
    {
        // The test host keeps running past a worker's unhandled exception, so it is caught here.
        object escaped = null;
        UnhandledExceptionEventHandler record = (sender, e) => escaped = e.ExceptionObject;
        // Subscribed before the Camera starts, so an exception from its first attempt is also
        // recorded.
        AppDomain.CurrentDomain.UnhandledException += record;
        Camera camera = new Camera();
        camera.Show();
        // A port from FreePort has nothing listening, so the connection is refused.
        camera.setCamera("http://127.0.0.1:" + FreePort() + "/", "", "", codec);
        Label error = camera.Controls.OfType<Label>().Single();
        try
        {
            // Passes once the label has left its "Loading..." text for a non-blank message.
            Assert.True(PumpUntil(() => error.Text != "Loading..." && error.Text.Trim() != ""));
            Assert.Null(camera.Controls.OfType<PictureBox>().Single().Image);
        }
        finally
        {
            // The worker now pauses before its retry; closing interrupts that pause, which must
            // end the worker quietly.
            camera.Close();
            // Unsubscribed so that later tests do not write into this test's variable.
            AppDomain.CurrentDomain.UnhandledException -= record;
        }
        Assert.Null(escaped);
    }
}
