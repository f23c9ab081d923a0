// Stand-in for the Windows Media Player ActiveX control (AxWMPLib), which no package serves and
// which is not rebuilt here: a hidden control with only the members that MainForm uses. play()
// opens URL on a worker thread and plays no sound; when it cannot be opened, ErrorEvent is raised
// on the UI thread, as the real control reports a failed load. stop() closes what was opened.
namespace AxWMPLib
{
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public string URL { get; set; }
        public WMPControls Ctlcontrols { get; private set; }
        public event EventHandler ErrorEvent;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPControls(this);
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void RaiseError()
        {
            if (ErrorEvent != null)
                ErrorEvent(this, EventArgs.Empty);
        }
    }

    public class WMPControls
    {
        private readonly AxWindowsMediaPlayer Player;
        private WebResponse Opened;
        // Counts play() and stop() calls, so a load that was stopped reports nothing.
        private int Current;

        internal WMPControls(AxWindowsMediaPlayer player)
        {
            Player = player;
        }

        public void play()
        {
            string url = Player.URL;
            int id = ++Current;
            SynchronizationContext ui = SynchronizationContext.Current;
            Thread t = new Thread(() =>
            {
                try
                {
                    WebResponse r = WebRequest.Create(url).GetResponse();
                    lock (this)
                    {
                        if (id == Current)
                            Opened = r;
                        else
                            r.Close();
                    }
                }
                catch
                {
                    ui.Post(_ => { if (id == Current) Player.RaiseError(); }, null);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void stop()
        {
            lock (this)
            {
                Current++;
                if (Opened != null)
                    Opened.Close();
                Opened = null;
            }
        }
    }
}
