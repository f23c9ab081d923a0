using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QuranSearch;
using Xunit;

// The current folder and MainForm's statics are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Closes whatever windows a test left open, and fails the test where an action on a dialog threw.
/// </summary>
public abstract class UiTest : IDisposable
{
    public void Dispose()
    {
        foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
            d.Invoke((MethodInvoker)d.Close);
        Exception e = Harness.DialogFailure;
        Harness.DialogFailure = null;
        if (e != null)
            throw e;
    }
}

static class Harness
{
    public static Exception DialogFailure;

    /// <summary>
    /// Starts the main window as Program.Main does, in `dir` (a new folder holding Quran.dat when
    /// null); the update check asks `verUrl`, by default a closed port on this machine.
    /// </summary>
    public static MainForm Start(string dir = null, string verUrl = "http://127.0.0.1:9/")
    {
        MainForm.Sura = new MainForm.CSura[114];
        MainForm.Settings = new MainForm.CSettings[5];
        MainForm.VerURL = verUrl;
        Directory.SetCurrentDirectory(dir ?? NewFolder(true));
        MainForm f = new MainForm();
        f.Show();
        Application.DoEvents();
        return f;
    }

    public static string NewFolder(bool withQuranFile)
    {
        string dir = Path.Combine(Path.GetTempPath(), "QuranSearchTests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        if (withQuranFile)
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quran.dat"), Path.Combine(dir, "Quran.dat"));
        return dir;
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    public static ToolStripItem Menu(MainForm f, string name)
    {
        return Find<MenuStrip>(f, "MainMenu").Items[name];
    }

    /// <summary>
    /// Once a window whose class is named `type` shows, runs `act` on that window's thread; a
    /// timer of the calling thread looks for it, so it also runs inside a modal loop. Where `act`
    /// throws, the window is closed and the test fails.
    /// </summary>
    public static void WhenShown(string type, Action<Form> act)
    {
        var t = new System.Windows.Forms.Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == type && x.Visible);
            if (d == null)
                return;
            t.Stop();
            try
            {
                d.Invoke(act, d);
            }
            catch (Exception ex)
            {
                DialogFailure = ex;
                d.Invoke((MethodInvoker)d.Close);
            }
        };
        t.Start();
    }

    public static void Click(Form d, string buttonText)
    {
        d.Controls.OfType<Button>().Single(b => b.Text == buttonText).PerformClick();
    }

    /// <summary>Pumps the message loop until `done` holds or 10 seconds pass.</summary>
    public static bool WaitFor(Func<bool> done)
    {
        for (int i = 0; i < 200 && !done(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        return done();
    }

    /// <summary>
    /// An HTTP server on 127.0.0.1 that answers each request with the body `reply` gives for its
    /// path, or 404 where it gives null.
    /// </summary>
    public static HttpListener Serve(Func<string, string> reply, out string url)
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
        port.Stop();
        var l = new HttpListener();
        l.Prefixes.Add(url);
        l.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext c = l.GetContext();
                    string body = reply(c.Request.Url.AbsolutePath);
                    c.Response.StatusCode = body == null ? 404 : 200;
                    byte[] data = Encoding.UTF8.GetBytes(body ?? "");
                    c.Response.OutputStream.Write(data, 0, data.Length);
                    c.Response.Close();
                }
            }
            catch { }
        }) { IsBackground = true }.Start();
        return l;
    }
}
