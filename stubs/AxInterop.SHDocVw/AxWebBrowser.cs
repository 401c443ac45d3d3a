// Stand-in for the Internet Explorer control (AxSHDocVw.AxWebBrowser), which Mono lacks. A plain
// Control with the members that BRARENIX calls: navigating to a workbook opens it in a new Excel
// stand-in application, as the browser hosts Excel, and raises NavigateComplete2. As in the real
// control, Navigate returns at once and the rest happens later, from the message loop; Busy tells
// whether it is still to come.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class AxWebBrowser : Control, ISupportInitialize
    {
        public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public bool Busy { get; private set; }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
        {
            Busy = true;
            // The document takes a moment to load, as a file does in the browser.
            var loading = new Timer { Interval = 100 };
            loading.Tick += (sender, e) =>
            {
                loading.Dispose();
                try
                {
                    var workbook = new Excel.ApplicationClass().Workbooks.Open(URL);
                    object url = URL;
                    if (NavigateComplete2 != null)
                    {
                        NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event(new WebBrowserFrame(workbook), ref url));
                    }
                }
                finally
                {
                    Busy = false;
                }
            };
            loading.Start();
        }
    }

    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);

    public class DWebBrowserEvents2_NavigateComplete2Event
    {
        public object pDisp;

        public object uRL;

        public DWebBrowserEvents2_NavigateComplete2Event(object pDisp, ref object uRL)
        {
            this.pDisp = pDisp;
            this.uRL = uRL;
        }
    }

    /// <summary>
    /// The frame that navigated (the event's pDisp): its Document is the workbook shown.
    /// </summary>
    public class WebBrowserFrame : Excel.ExcelObject
    {
        public WebBrowserFrame(Excel.Workbook document)
            : base(document.Application)
        {
            Document = document;
        }

        public object Document { get; private set; }
    }
}
