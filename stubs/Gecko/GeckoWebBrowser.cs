// Stand-in for the browser engine's control, written from the calls the browser makes; it is
// not a renderer. It loads a page over HTTP in the background, keeps its own history, raises
// DocumentCompleted on the UI thread once a load has finished, and paints the page's title,
// its address and the text typed into its element.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Gecko.DOM;
using Gecko.Events;

namespace Gecko
{
    public class GeckoWebBrowser : Control
    {
        private readonly List<Uri> history = new List<Uri>();
        private int current = -1;
        private Timer loading;

        public GeckoWebBrowser()
        {
            BackColor = Color.White;
            Document = new GeckoDocument(this);
        }

        public event EventHandler<DomMouseEventArgs> DomClick;
        public event EventHandler<GeckoCreateWindowEventArgs> CreateWindow;
        public event EventHandler<GeckoDocumentCompletedEventArgs> DocumentCompleted;

        public Uri Url { get; private set; }
        public string DocumentTitle { get; private set; } = "";
        public GeckoDocument Document { get; private set; }

        /// <summary>
        /// An address without a scheme is taken as http://; one that can't be loaded gives an empty page.
        /// </summary>
        public void Navigate(string address)
        {
            Uri uri;
            if (!address.Contains("://"))
                address = "http://" + address;
            if (!Uri.TryCreate(address, UriKind.Absolute, out uri))
                uri = new Uri("about:blank");
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(uri);
            Load(history.Count - 1);
        }

        public void GoBack()
        {
            if (current > 0)
                Load(current - 1);
        }

        public void GoForward()
        {
            if (current < history.Count - 1)
                Load(current + 1);
        }

        public void Reload()
        {
            if (current >= 0)
                Load(current);
        }

        /// <summary>
        /// Ends the load in progress, if any: it doesn't complete.
        /// </summary>
        public void Stop()
        {
            if (loading != null)
                loading.Dispose();
            loading = null;
        }

        private void Load(int index)
        {
            Stop();
            current = index;
            Uri address = history[index];
            Task<string> page = Task.Run(() => Fetch(address));
            Timer timer = loading = new Timer { Interval = 10 };
            timer.Tick += delegate
            {
                if (!page.IsCompleted || timer != loading)
                    return;
                Stop();
                Url = address;
                Match title = Regex.Match(page.Result, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                DocumentTitle = WebUtility.HtmlDecode(title.Groups[1].Value).Trim();
                Document = new GeckoDocument(this);
                Invalidate();
                if (DocumentCompleted != null)
                    DocumentCompleted(this, new GeckoDocumentCompletedEventArgs());
            };
            timer.Start();
        }

        private static string Fetch(Uri address)
        {
            try
            {
                using (WebClient client = new WebClient())
                    return client.DownloadString(address);
            }
            catch (Exception)
            {
                return "";
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (DomClick != null)
                DomClick(this, new DomMouseEventArgs(Document.Element));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string page = DocumentTitle + "\n" + Url + "\n\n" + Document.Element.TextContent;
            e.Graphics.DrawString(page, Font, Brushes.Black, 10, 10);
        }
    }
}
