/*
 * Stand-in for the camera library packages AForge, AForge.Video and AForge.Video.DirectShow
 * (no registry here serves them, and these machines have no camera). It lists one stand-in
 * device; started, that device raises NewFrame about ten times a second on a background thread
 * with plain generated bitmaps (grey, with a frame counter and the time) until it is stopped.
 * Only the members the program calls are here; the namespace AForge itself holds no type.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    /// <summary>
    /// 新帧事件的处理方法
    /// </summary>
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    /// <summary>
    /// 新帧事件参数；Frame在事件返回后即被释放，需要保留时请Clone
    /// </summary>
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }
}

namespace AForge.Video.DirectShow
{
    using AForge.Video;

    /// <summary>
    /// 设备类别
    /// </summary>
    public static class FilterCategory
    {
        /// <summary>
        /// 视频输入设备
        /// </summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    /// <summary>
    /// 设备名称和标识
    /// </summary>
    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }

        public string Name { get; }

        public string MonikerString { get; }
    }

    /// <summary>
    /// 某类别的设备列表；视频输入设备只有一个替身摄像头
    /// </summary>
    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
            : base(category == FilterCategory.VideoInputDevice
                ? new[] { new FilterInfo(VideoCaptureDevice.StandInName, VideoCaptureDevice.StandInMoniker) }
                : new FilterInfo[0])
        {
        }
    }

    /// <summary>
    /// 摄像头支持的画面尺寸
    /// </summary>
    public class VideoCapabilities
    {
        internal VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; }
    }

    /// <summary>
    /// 替身摄像头：Start后在后台线程约每秒10帧地发出生成的图像
    /// </summary>
    public class VideoCaptureDevice
    {
        internal const string StandInName = "Stand-in camera";
        internal const string StandInMoniker = "@device:stand-in:camera0";

        private Thread thread;
        private volatile bool stopping;

        public VideoCaptureDevice(string deviceMoniker)
        {
            VideoCapabilities = new[] { new VideoCapabilities(new Size(640, 480)), new VideoCapabilities(new Size(320, 240)) };
        }

        public event NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; }

        /// <summary>
        /// 画面尺寸；未设置时用第一个
        /// </summary>
        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning)
                return;
            stopping = false;
            thread = new Thread(Run) { IsBackground = true, Name = StandInName };
            thread.Start();
        }

        public void SignalToStop()
        {
            stopping = true;
        }

        public void WaitForStop()
        {
            if (thread != null)
                thread.Join();
            thread = null;
        }

        public void Stop()
        {
            SignalToStop();
            WaitForStop();
        }

        private void Run()
        {
            Size size = (VideoResolution ?? VideoCapabilities[0]).FrameSize;
            int count = 0;
            using (Font font = new Font(FontFamily.GenericSansSerif, size.Height / 16f))
            {
                while (!stopping)
                {
                    count++;
                    using (Bitmap frame = new Bitmap(size.Width, size.Height))
                    {
                        using (Graphics g = Graphics.FromImage(frame))
                        {
                            g.Clear(Color.Gray);
                            g.DrawString(StandInName + "\n" + count + "\n" + DateTime.Now.ToString("HH:mm:ss.f"), font, Brushes.White, 10, 10);
                        }
                        NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    }
                    Thread.Sleep(100);
                }
            }
        }
    }
}
