// Stand-in for the maker's WellaVio.Devices library, which is not to be had: a plain stand-in
// camera in place of DirectShow video inputs, which these machines lack.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace WellaVio.Devices.Webcam.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }

        public string Name { get; private set; }
        public string MonikerString { get; private set; }
    }

    /// <summary>
    /// The devices of a category: one stand-in camera for video inputs.
    /// </summary>
    public class FilterInfoCollection : IEnumerable
    {
        private List<FilterInfo> filters = new List<FilterInfo>();

        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
                filters.Add(new FilterInfo("Stand-in Camera", "@device:stand-in:camera0"));
        }

        public FilterInfo this[int index] => filters[index];

        public IEnumerator GetEnumerator() => filters.GetEnumerator();
    }

    public delegate void NewFrameEventHandler(object sender, WellaVio.Devices.Webcam.Video.NewFrameEventArgs eventArgs);

    /// <summary>
    /// Once started, raises NewFrame about 15 times a second, on its own thread as a capture device
    /// does, with a generated test picture: colour bars that move one step each frame, under the
    /// frame number. Stop waits for that thread, so no frame comes once it returns.
    /// </summary>
    public class VideoCaptureDevice
    {
        private System.Threading.Thread worker;
        private volatile bool stopping;
        private int frameNumber;

        public event NewFrameEventHandler NewFrame;

        public VideoCaptureDevice()
        {
        }

        public VideoCaptureDevice(string deviceMoniker)
        {
            Source = deviceMoniker;
        }

        public string Source { get; private set; }

        public void Start()
        {
            if (worker != null) return;
            stopping = false;
            worker = new System.Threading.Thread(() =>
            {
                while (!stopping)
                {
                    RaiseFrame();
                    System.Threading.Thread.Sleep(66);
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }

        public void Stop()
        {
            if (worker == null) return;
            stopping = true;
            worker.Join();
            worker = null;
        }

        private void RaiseFrame()
        {
            Color[] bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue };
            using (Bitmap frame = new Bitmap(320, 240))
            using (Graphics g = Graphics.FromImage(frame))
            {
                for (int i = 0; i < bars.Length; i++)
                    using (SolidBrush brush = new SolidBrush(bars[(i + frameNumber) % bars.Length]))
                        g.FillRectangle(brush, i * 320 / bars.Length, 0, 320 / bars.Length + 1, 240);
                g.DrawString("Frame " + frameNumber, System.Drawing.SystemFonts.DefaultFont, Brushes.Black, 8, 8);
                frameNumber++;
                NewFrame?.Invoke(this, new WellaVio.Devices.Webcam.Video.NewFrameEventArgs(frame));
            }
        }
    }
}

namespace WellaVio.Devices.Webcam.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; private set; }
    }
}
