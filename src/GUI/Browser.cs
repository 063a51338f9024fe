/*
 * Wraps a WebBrowser in a user control with an address bar, navigation buttons, a title label, a
 * busy animation and a search box, and lets links and images on the page be dragged out as
 * drag-drop data. Starting a navigation runs the animation and a polling timer, and the timer
 * stops it once the browser is idle. The DocumentCompleted and Navigated handlers attach mouse
 * handlers to the page and to its same-domain frames. Those mouse handlers share the press flag
 * and position, so a drag begins only on a move after a press. A search joins the chosen engine's
 * prefix with the escaped query and goes through NavigateTo, which swallows navigation errors.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.App;
using Ixrorio.Fern;

namespace Ixrorio.GUI
{
    public partial class Browser : UserControl
    {
        /// <summary>
        /// Started on each Navigating event and ticks every 200 ms. It stops itself, and the busy
        /// animation, on the first tick that finds WebBrowser.IsBusy false.
        /// </summary>
        private Timer _documentLoadTimer;
        /// <summary>
        /// Shown in the title label whenever PageTitle is set to an empty string.
        /// </summary>
        private String _defaultPageTitle = "Explore - Ixrorio Software";
        private Uri _homePage;
        private HtmlDocument _eventsDocument;
        /// <summary>
        /// Set on a press in the page and cleared on release or after one drag attempt, so one
        /// press yields at most one DoDragDrop call.
        /// </summary>
        private Boolean _mouseDown;
        /// <summary>
        /// Screen position of the last press; a move event at that same position does not begin a
        /// drag.
        /// </summary>
        private Point _mouseDownPos = new Point();
        /// <summary>
        /// Wrapper tags that FirstSignificantElement descends through by first child to reach the
        /// meaningful element; names are compared in lower case, so "TD" matches too.
        /// </summary>
        private List<String> _tagsToIgnore = new List<string>(new String[] { "td", "p", "a", "div" });

        /// <summary>
        /// Maps a menu display name to a URL prefix that the escaped query is appended to; the
        /// constructor adds one search-type menu item per key.
        /// </summary>
        internal Dictionary<string, string> SearchEngines = new Dictionary<string, string>();

        public Browser()
        {
            InitializeComponent();

            // Syncs the address box and title with whatever the browser holds right after designer
            // setup, before any handlers are attached.
            UpdateControl();

            _documentLoadTimer = new Timer();
            _documentLoadTimer.Interval = 200;
            _documentLoadTimer.Tick += new EventHandler(_documentLoadTimer_Tick);

            WebBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);
            WebBrowser.Navigating += new WebBrowserNavigatingEventHandler(WebBrowser_Navigating);
            WebBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(WebBrowser_PreviewKeyDown);
            WebBrowser.CanGoBackChanged += new EventHandler(WebBrowser_CanGoBackChanged);
            WebBrowser.CanGoForwardChanged += new EventHandler(WebBrowser_CanGoForwardChanged);

            PageTitle = DefaultPageTitle;

            WebDragHolder.ErrorImage = images.Images["delete2"];

            // The animation starts stopped and runs only between a Navigating event and the timer
            // finding the browser idle.
            Animate(false);

            BX_Forward.Click += new EventHandler(BX_Forward_Click);
            BX_Back.Click += new EventHandler(BX_Back_Click);
            BX_Home.Click += new EventHandler(BX_Home_Click);
            BX_More.Click += new EventHandler(BX_More_Click);

            TX_Search.KeyDown += new KeyEventHandler(TX_Search_KeyDown);

            SearchEngines.Add("Google", "http://www.google.com/search?q=");
            SearchEngines.Add("Google Images", "http://images.google.com.au/images?q=");
            SearchEngines.Add("Wikipedia", "http://en.wikipedia.org/wiki/");
            SearchEngines.Add("Flickr", "http://www.flickr.com/photos/tags/");

            // Clears any designer-made items so the menu holds one item per engine; each item's
            // Text is the key SearchOption_Click passes on.
            BX_SearchType.SubItems.Clear();
            foreach (String k in SearchEngines.Keys)
            {
                ButtonItem bi = new ButtonItem();
                bi.Text = k;
                bi.Click += new EventHandler(SearchOption_Click);
                BX_SearchType.SubItems.Add(bi);
            }
            // Must be a key in SearchEngines, which TX_Search_KeyDown indexes with it.
            _searchEngine = "Google";
        }

        public Boolean ShowAddressBar
        {
            get
            {
                return PX_AddressBar.Visible;
            }
            set
            {
                PX_AddressBar.Visible = value;
                // When the extra options are shown, the address bar decides their form: with the
                // bar visible, the open-file and launch buttons sit inline and More is hidden;
                // without it, only More shows.
                if (ShowMoreOptions)
                {
                    BX_More.Visible = !value;
                    BX_OpenLocalFile.Visible = value;
                    BX_Launch.Visible = value;
                }
            }
        }

        public Boolean ShowNavigationBar
        {
            get
            {
                return PX_NavigationBar.Visible;
            }
            set
            {
                PX_NavigationBar.Visible = value;
            }
        }

        public Boolean ShowSearchField
        {
            get
            {
                return TX_Search.Visible;
            }
            set
            {
                TX_Search.Visible = value;
                BX_SearchType.Visible = value;
            }
        }

        public Boolean ShowMoreOptions
        {
            get
            {
                // BX_Launch is not checked because both setters always give it the same visibility
                // as BX_OpenLocalFile.
                return BX_OpenLocalFile.Visible || BX_More.Visible;
            }
            set
            {
                // Mirrors the rule in ShowAddressBar, so the inline buttons and the More button
                // are never visible together.
                if (ShowAddressBar)
                {
                    BX_More.Visible = false;
                    BX_OpenLocalFile.Visible = value;
                    BX_Launch.Visible = value;
                }
                else
                {
                    BX_More.Visible = value;
                    BX_OpenLocalFile.Visible = false;
                    BX_Launch.Visible = false;
                }
            }
        }

        [Browsable(false)]
        public String PageTitle
        {
            get
            {
                return L_Title.Text;
            }
            set
            {
                // An empty value means no title, so a page without a title shows DefaultPageTitle
                // rather than a blank label.
                L_Title.Text = value == "" ? DefaultPageTitle : value;
            }
        }

        [Localizable(true)]
        public String DefaultPageTitle
        {
            get
            {
                return _defaultPageTitle;
            }
            set
            {
                _defaultPageTitle = value;
                // Re-applies the title so a new default shows at once; any page title currently
                // shown is replaced until the next UpdatePageTitle.
                PageTitle = "";
            }
        }

        public Uri HomePage
        {
            get
            {
                return _homePage;
            }
            set
            {
                _homePage = value;
                // Only the first home page set navigates; setting it later changes where Home goes
                // but leaves the current page. A null one (the designer's) navigates nowhere.
                if (WebBrowser.Url == null && value != null)
                {
                    WebBrowser.Url = _homePage;
                }
            }
        }

        public Uri Url
        {
            get
            {
                return WebBrowser.Url;
            }
        }

        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            
            // Runs once a document; DocumentCompleted also fires for each frame, and the document
            // kept here stops the handlers being added to the same one again.
            if (WebBrowser.Document != _eventsDocument)
            {
                AddMouseEvents(WebBrowser.Document);
                _eventsDocument = WebBrowser.Document;
            }
            
        }

        /// <summary>
        /// Hooks the four mouse events that drive dragging. It is called for the main document and
        /// for each same-domain frame, and adding it twice to one document would raise each handler
        /// twice.
        /// </summary>
        private void AddMouseEvents(HtmlDocument doc)
        {
            doc.MouseDown += new HtmlElementEventHandler(Document_MouseDown);
            doc.MouseMove += new HtmlElementEventHandler(Document_MouseMove);
            doc.MouseUp += new HtmlElementEventHandler(Document_MouseUp);
            doc.MouseLeave += new HtmlElementEventHandler(Document_MouseLeave);
        }

        private void WebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Starts the animation and the poll timer, then forwards the browser's own event
            // arguments, so a subscriber works on the same object the browser raised.
            Animate(true);
            _documentLoadTimer.Start();
            OnNavigating(e);
        }
        public event WebBrowserNavigatingEventHandler Navigating;
        protected virtual void OnNavigating(WebBrowserNavigatingEventArgs e)
        {
            if (Navigating != null)
            {
                Navigating(this, e);
            }
        }

        private void WebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            OnPreviewKeyDown(e);
        }
        public event PreviewKeyDownEventHandler PreviewKeyDown;
        protected virtual void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            if (PreviewKeyDown != null)
            {
                // Raised with the inner WebBrowser as sender, not this control.
                PreviewKeyDown(WebBrowser, e);
            }
        }

        private void _documentLoadTimer_Tick(object sender, EventArgs e)
        {
            // While the browser is still loading, the tick does nothing and the animation keeps
            // running.
            if (!WebBrowser.IsBusy)
            {
                (sender as Timer).Stop();
                Animate(false);
            }
        }

        private void Document_MouseDown(object sender, HtmlElementEventArgs e)
        {
            _mouseDown = true;
            _mouseDownPos = Control.MousePosition;
        }

        private void Document_MouseUp(object sender, HtmlElementEventArgs e)
        {
            _mouseDown = false;
        }

        private void Document_MouseMove(object sender, HtmlElementEventArgs e)
        {
            HtmlDocument doc = sender as HtmlDocument;
            HtmlElement active = null;

            // ActiveElement can throw; a failure leaves active null, which skips all drag logic
            // for this move.
            try
            {
                active = doc.ActiveElement;
            }
            catch
            { }

            // A drag needs a held button, a focused element and a pointer that has moved since the
            // press; for example, a press at (100,100) followed by a move to (101,100) starts one.
            if (_mouseDown && active != null && _mouseDownPos != Control.MousePosition)
            {
                // Links are sorted in order. An href containing the marker string is dragged as
                // plain text. Otherwise, a valid URL ending in the file extension carries the link
                // and its image, and a link wrapping an image carries only the image. A link with
                // text carries its URL and text, and any other link carries just the URL.
                if (IsAnchor(active))
                {
                    String url = active.GetAttribute("href");
                    if (url.Contains("#_rtnl64_"))
                    {
                        DoDragDrop(url, DragDropEffects.Copy);
                    }
                    else if (Services.ValidUrl(url))
                    {
                        WebDragHolder data = null;
                        if (url.EndsWith(Constants.FILE_EXT))
                        {
                            data = new WebDragHolder(new Uri(url), GetImageUrl(active), images.Images["DefaultLinkImage"]);
                        }
                        else if (ContainsImage(active))
                        {
                            data = new WebDragHolder(null, GetImageUrl(active), images.Images["hourglass"]);
                        }
                        else if (active.InnerText != null && active.InnerText != "")
                        {
                            data = new WebDragHolder(new Uri(url), null, null, active.InnerText);
                        }
                        else
                        {
                            data = new WebDragHolder(new Uri(url), null, null);
                        }
                        DoDragDrop(data, DragDropEffects.Copy);
                    }
                }
                else if (IsImage(FirstSignificantElement(active)))
                {
                    DoDragDrop(new WebDragHolder(null, GetImageUrl(active), images.Images["hourglass"]), DragDropEffects.Copy);
                }
                else
                {
                    HtmlElement ele = doc.GetElementFromPoint(e.MousePosition);
                    if (IsImage(ele))
                    {
                        DoDragDrop(new WebDragHolder(null, GetImageUrl(ele), images.Images["hourglass"]), DragDropEffects.Copy);
                    }
                }
                // Cleared after any attempt, even when nothing was dragged, so a further drag
                // needs a new press.
                _mouseDown = false;

                // DoDragDrop returns only when the drag ends. If Canvas has recorded an exception
                // by then, a new exception is thrown out of this mouse handler.
                if (Canvas.InDragException != null)
                {
                    throw new Exception("Exception during drag-drop");
                }
            }
        }

        private void Document_MouseLeave(object sender, HtmlElementEventArgs e)
        {
            // Puts back the default cursor that OnGiveFeedback replaced while dragging.
            Cursor = Cursors.Default;
        }

        private HtmlElement FirstSignificantElement(HtmlElement e)
        {
            // Walks down first children while the element is a wrapper tag with children, so td >
            // div > img returns the img. A null or non-wrapper input comes back unchanged, and if
            // FirstChild throws, the walk stops at the current element.
            while (CanIgnore(e) && e.Children.Count > 0)
            {
                try
                {
                    e = e.FirstChild;
                }
                catch
                {
                    break;
                }
            }
            return e;
        }

        private Boolean CanIgnore(HtmlElement e)
        {
            // A null element is never ignorable, which also ends the walk in
            // FirstSignificantElement.
            return e != null && _tagsToIgnore.Contains(e.TagName.ToLower());
        }

        private Boolean IsAnchor(HtmlElement e)
        {
            return e != null && e.TagName.ToLower() == "a";
        }

        private Boolean IsImage(HtmlElement e)
        {
            return e != null && e.TagName.ToLower() == "img";
        }

        private Boolean ContainsImage(HtmlElement e)
        {
            return e != null && e.GetElementsByTagName("img").Count > 0;
        }

        private String GetImageUrl(HtmlElement ele)
        {
            // For a link, takes the src of its first descendant img; otherwise takes the src of
            // the first significant element when it is an img. Null means no image was found and
            // is passed as is into WebDragHolder.
            String result = null;
            if (IsAnchor(ele))
            {
                HtmlElementCollection hec = ele.GetElementsByTagName("img");
                if (hec.Count > 0)
                {
                    result = hec[0].GetAttribute("src");
                }
            }
            else
            {
                HtmlElement e = FirstSignificantElement(ele);
                if (IsImage(e))
                {
                    result = e.GetAttribute("src");
                }
            }
            return result;
        }

        protected override void OnGiveFeedback(GiveFeedbackEventArgs gfbevent)
        {
            // Replaces the system drag cursors with ToolMove.DragCursor on every feedback event
            // during a drag from this control.
            gfbevent.UseDefaultCursors = false;
            Cursor = ToolMove.DragCursor;
            base.OnGiveFeedback(gfbevent);
        }
        
        public void NavigateTo(String address)
        {
            // All navigation by address goes through here; any exception from Navigate is
            // swallowed, so a bad address leaves the current page as it is.
            try
            {
                WebBrowser.Navigate(address);
            }
            catch {}
        }

        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Refreshes the address and title. It then gives the drag handlers to frames on the
            // top document's domain; any other frame, or one whose access is refused, makes the
            // L_Message label visible instead.
            UpdateControl();
            Boolean showLabel = false;
            foreach (HtmlWindow hw in WebBrowser.Document.Window.Frames)
            {
                try
                {
                    if (hw.Document.Domain == WebBrowser.Document.Domain)
                    {
                        AddMouseEvents(hw.Document);
                    }
                    else
                    {
                        showLabel = true;
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    showLabel = true;
                }
            }
            L_Message.Visible = showLabel;
        }

        internal void Animate(Boolean start)
        {
            if (start)
            {
                gifAnimator.Animate();
            }
            else
            {
                gifAnimator.StopAnimate();
            }
        }

        #region Navigation Buttons

        private void BX_Back_Click(object sender, EventArgs e)
        {
            WebBrowser.GoBack();
        }

        private void BX_Forward_Click(object sender, EventArgs e)
        {
            WebBrowser.GoForward();
        }

        private void BX_Home_Click(object sender, EventArgs e)
        {
            GoHome();
        }

        private void BX_More_Click(object sender, EventArgs e)
        {
            // The options form is created once and reused. It is placed with its right edge
            // aligned to the More button, 3 pixels below it, and shown modally.
            if (_more == null)
            {
                _more = new Forms.FormExploreMore(this);
            }

            String url = "http://www.ixrorio.com";
            // With no page loaded, a fixed site address is given to the form instead.
            if (WebBrowser.Url != null) url = WebBrowser.Url.ToString();
            _more.SetUrl(url);

            Point p = PX_NavigationBar.PointToScreen(new Point(BX_More.Right - _more.Width, BX_More.Bottom + 3));
            _more.Location = p;
            _more.ShowDialog();
            // Runs after the modal form closes; the key it returns replaces the current engine and
            // the search box watermark.
            SetSearchEngine(_more.GetSearchKey());
        }

        private Forms.FormExploreMore _more;
        private void WebBrowser_CanGoBackChanged(object sender, EventArgs e)
        {
            // Back and Forward stay enabled only while the browser has history in that direction.
            BX_Back.Enabled = WebBrowser.CanGoBack;
        }
        private void WebBrowser_CanGoForwardChanged(object sender, EventArgs e)
        {
            BX_Forward.Enabled = WebBrowser.CanGoForward;
        }

        #endregion

        #region Control Logic

        private void UpdateControl()
        {
            UpdateUrl();
            UpdatePageTitle();
        }

        private void UpdateUrl()
        {
            String url = "";
            if (WebBrowser.Url != null)
            {
                if (WebBrowser.Url.IsFile)
                {
                    url = Path.GetFileName(WebBrowser.Url.LocalPath);
                }
                else
                {
                    url = WebBrowser.Url.ToString();
                }
            }
            TX_Address.Text = url;
        }

        private void UpdatePageTitle()
        {
            if (WebBrowser.Document != null)
            {
                HtmlDocument doc = WebBrowser.Document;
                String pageTitle = doc.Title;
                // When the DOM title is empty, the raw text is scanned for the first lower-case
                // title tags; 7 is the length of "<title>", so "<title>Home</title>" yields
                // "Home". Only lower-case tags match, and if none are found the empty title makes
                // PageTitle show the default.
                if (pageTitle == "")
                {
                    String headHTML = WebBrowser.DocumentText;
                    int t1 = headHTML.IndexOf("<title>");
                    int t2 = headHTML.IndexOf("</title>");
                    if (t1 != -1 && t2 != -1 && t2 > t1)
                    {
                        int start = t1 + 7;
                        pageTitle = headHTML.Substring(start, t2 - start);
                    }
                }
                PageTitle = pageTitle;
            }
        }

        private String GetUriString(Uri uri)
        {
            // Gives the local path for a file URI and the absolute URI otherwise; null gives an
            // empty string.
            String result = "";
            if (uri != null)
            {
                result = uri.AbsoluteUri;
                if (uri.IsFile)
                {
                    result = uri.LocalPath;
                }
            }
            return result;
        }

        #endregion

        #region Search Options

        private String _searchEngine;
        private void SearchOption_Click(object sender, EventArgs e)
        {
            // A menu item's text is its engine key; the search box is then selected and focused so
            // the query can be rerun or retyped at once.
            SetSearchEngine((sender as ButtonItem).Text);
            TX_Search.SelectAll();
            TX_Search.Focus();
        }
        private void SetSearchEngine(String searchEngine)
        {
            _searchEngine = searchEngine;
            // The watermark shows the chosen engine's name while the search box is empty.
            TX_Search.WatermarkText = searchEngine;
        }

        private void TX_Search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return with non-empty text searches. For example, with a prefix ending in "?q="
            // and the text "red car", the browser goes to the prefix plus "red%20car".
            if (TX_Search.Text != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The search text is escaped and appended to the engine's prefix.
                    NavigateTo(SearchEngines[_searchEngine] + Uri.EscapeDataString(TX_Search.Text));
                }
            }
        }

        #endregion

        #region Address Bar

        private void BX_AddressGo_Click(object sender, EventArgs e)
        {
            NavigateTo(TX_Address.Text);
        }

        private void TX_Address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                NavigateTo(TX_Address.Text);
            }
        }
        private void BX_OpenLocalFile_Click(object sender, EventArgs e)
        {
            OpenLocalFile();
        }

        private void BX_Launch_Click(object sender, EventArgs e)
        {
            LaunchInExternalWindow(TX_Address.Text);
        }

        internal void LaunchInExternalWindow(String url)
        {
            if (!(url.ToLower().StartsWith("http://")) && !(url.ToLower().StartsWith("https://")))
            {
                url = "http://" + url;
            }
            ProcessStarter.OpenURL(url); 
        }

        internal Boolean OpenLocalFile()
        {
            // Returns true once a file is chosen and navigation is requested, false if the dialog
            // is cancelled. Services turns the path into a URI string first, and the dialog is
            // disposed either way.
            Boolean result = false;
            using (FileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = LocalizedString.HTML_FILTER;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    NavigateTo(Services.GetUriFromPath(dialog.FileName).ToString());
                    result = true;
                }
            }
            return result;
        }

        private void BX_SearchType_PopupOpen(object sender, EventArgs e)
        {
            // Each time the menu opens, only the item whose text equals the current engine is
            // checked.
            foreach (ButtonItem bi in BX_SearchType.SubItems)
            {
                bi.Checked = bi.Text == _searchEngine;
            }
        }
        #endregion

        public void GoHome()
        {
            // Sets Url directly rather than going through NavigateTo.
            WebBrowser.Url = HomePage;
        }
    }
}
