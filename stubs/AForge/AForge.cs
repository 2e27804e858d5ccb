// Stand-in for the AForge.NET camera library (AForge.Video, AForge.Video.DirectShow, AForge.Controls), with only
// the members frmCamara and frmDigitalizar use. A camera is a device, so here the video devices and their frames
// come from image files named by the environment variable ZALVENO_CAMARA: a list of image files separated by ';'.
// Each file is one video input device (its name is the file name, its moniker the path) whose frames are that
// image, read again for every frame, so replacing the file is like showing the camera something else.
// Example: ZALVENO_CAMARA=/tmp/frente.png;/tmp/dorso.png gives "Camara N°1" and "Camara N°2".
// A started device makes about five frames a second on a background thread. Real AForge raises NewFrame on that
// thread; the forms set their PictureBox from the handler without Invoke, which Mono's WinForms does not take
// from another thread, so the frame is handed to the thread that called Start (its SynchronizationContext).
using System;
using System.Drawing;
using System.IO;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; private set; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString) { MonikerString = monikerString; Name = Path.GetFileName(monikerString); }
        public string Name { get; private set; }
        public string MonikerString { get; private set; }
    }

    public class FilterInfoCollection : System.Collections.Generic.List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            foreach (string f in (Environment.GetEnvironmentVariable("ZALVENO_CAMARA") ?? "").Split(';'))
                if (f.Trim() != "") Add(new FilterInfo(f.Trim()));
        }
    }

    public class VideoCaptureDevice
    {
        readonly string archivo;
        Thread hilo;
        volatile bool parar;

        public VideoCaptureDevice(string deviceMoniker) { archivo = deviceMoniker; }

        public event NewFrameEventHandler NewFrame;

        public bool IsRunning { get { return hilo != null && hilo.IsAlive; } }

        public void Start()
        {
            if (IsRunning) return;
            parar = false;
            SynchronizationContext contexto = SynchronizationContext.Current;
            hilo = new Thread(() =>
            {
                while (!parar)
                {
                    Bitmap frame = null;
                    try { frame = new Bitmap(new MemoryStream(File.ReadAllBytes(archivo))); } catch { }
                    if (frame != null)
                    {
                        SendOrPostCallback entregar = o =>
                        {
                            if (!parar && NewFrame != null) NewFrame(this, new NewFrameEventArgs(frame));
                            frame.Dispose();
                        };
                        if (contexto != null) contexto.Post(entregar, null); else entregar(null);
                    }
                    Thread.Sleep(200);
                }
            });
            hilo.IsBackground = true;
            hilo.Start();
        }

        public void SignalToStop() { parar = true; }
    }
}

namespace AForge.Controls
{
    public class PictureBox : System.Windows.Forms.PictureBox { }

    public class VideoSourcePlayer : System.Windows.Forms.Control
    {
        public object VideoSource { get; set; }
    }
}
