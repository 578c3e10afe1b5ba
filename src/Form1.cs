/*
 * A tabbed web browser window built on the Gecko engine. The toolbar's address box and its Go,
 * Back, Forward, Refresh, Stop, Home and new-tab buttons act on GeckoWebBrowser controls, each
 * hosted as the first control of a TabPage. Before opening a typed address, the code sends it to a
 * lookup URL read from the app settings and refuses the site when that lookup answers 200 OK; text
 * without a dot becomes a search query instead. The field webBrowser1 is the browser that
 * navigation acts on; tab selection, new tabs and popups reassign it, and the static UserID flag
 * tells Go and Home whether a first tab still has to be built. A DOM click records its target
 * element and browser, so characters from the on-screen VirtualKeyboard can be replayed there as
 * synthetic keydown, keypress and keyup events. Most handlers swallow every exception, and network
 * actions run only when both the wininet check and NetworkInterface report a connection; otherwise
 * they hide the tab area.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using Gecko;
using Gecko.DOM;
using System.Net;
using System.Configuration;
using Microsoft.Win32;

namespace webbrowsertest
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts at 0, and Go, Enter, Back, Forward, Stop and the tab-opening actions set it to 1.
        /// While it is 0, Go and Enter build a fresh tab for webBrowser1 and Home creates a new
        /// browser. Home puts it back to 0 whenever no tab is left.
        /// </summary>
        public static int UserID;
        /// <summary>
        /// Set to the selected tab's index right after the new-tab button or a popup opens a tab.
        /// </summary>
        public static int UserTab;
        /// <summary>
        /// Native wininet query. The out value receives connection flags that IsConnectedToInternet
        /// discards, and the second argument is always passed as 0.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Set to 0 by Refresh, by the new-tab button and by every key press in the address box.
        /// </summary>
        public static int UserVk;
        object thisLock = new object();
        /// <summary>
        /// On-screen keyboard window. It is null until the keyboard button is first pressed, and it
        /// is replaced only when the current one is not shown.
        /// </summary>
        private VirtualKeyboard keybrd;

        /// <summary>
        /// Returns only the boolean from wininet. Every network action also checks
        /// NetworkInterface.GetIsNetworkAvailable and hides the tab area if either check says no.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            int desc;
            return InternetGetConnectedState(out desc, 0);
        }

        /// <summary>
        /// The browser that Go, Enter and Home navigate. The constructor's instance is placed in a
        /// tab only by the first Go or Enter, and new tabs, popups and tab selection later point
        /// this field at another browser.
        /// </summary>
        private GeckoWebBrowser webBrowser1;
        /// <summary>
        /// Target of the last click.
        /// </summary>
        private DomEventTarget vkbdTarget;

        /// <summary>
        /// GeckoBrowser that holds the focus.
        /// </summary>
        private GeckoWebBrowser refBrowser;

        /// <summary>
        /// Guards the one-time switch to fixed 200 by 20 tab headers, made on the first completed
        /// page load.
        /// </summary>
        private bool areTabsInitialized = false;

        /// <summary>
        /// Set-up runs in this order: the designer controls are created first, size limits are set
        /// before the window is maximized, and Xpcom.Initialize loads the engine runtime before the
        /// first GeckoWebBrowser is constructed. Any exception during set-up is swallowed, so the
        /// form can open with the rest of this set-up left undone.
        /// </summary>
        public Form1()
        {
            try
            {
                InitializeComponent();

                // Turns off the address box's shortcut keys.
                toolStripTextBox1.ShortcutsEnabled = false;
                toolStripTextBox1.TextBox.ContextMenu = null; // no Context Menu of the TextBox's own either

                String applicationDirectory = System.Windows.Forms.Application.StartupPath;

                // Width may range from 700 to 1492 while height is held at 900, and the tab
                // control starts at the form's size.
                MaximumSize = new Size(1492, 900);
                MinimumSize = new Size(700, 900);
                tabControl1.Size = this.Size;
                WindowState = FormWindowState.Maximized;

                // The engine runtime is loaded from this folder under the startup path. If the
                // folder is missing, the call throws and the catch below swallows it, so no
                // browser is created.
                Xpcom.Initialize(applicationDirectory + @"\xulrunner-29.0.en-US.win32\xulrunner");


				// This first browser gets handlers for clicks, new-window requests and finished
				// loads, but it isn't given a parent here; Go or Enter later attaches it to a tab.
				webBrowser1 = new GeckoWebBrowser();
				webBrowser1.DomClick += new EventHandler<DomMouseEventArgs>(this.WebBrowser_DomClick);
                webBrowser1.CreateWindow += new EventHandler<GeckoCreateWindowEventArgs>(WebBrowser_NewWindow);
                webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                vkbdTarget = null;
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
		/// Handles mouse clicks within the web browser. Stores link reference.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void WebBrowser_DomClick(object sender, DomMouseEventArgs e)
		{
			// Each click inside a page records the clicked element and the browser that raised the
			// click, and HandleInputChanged sends virtual keystrokes to exactly this pair. If the
			// sender isn't a GeckoWebBrowser, the cast throws and both are cleared, so keystrokes
			// stop until the next valid click.
			try
			{
				vkbdTarget = e.Target;
				refBrowser = (GeckoWebBrowser)(sender);
			}
			catch (Exception ex)
			{
				vkbdTarget = null;
				refBrowser = null;
			}
		}

        /// <summary>
        /// The engine's own new window is always cancelled. A request with none of the menu bar,
        /// toolbar and location bar flags is simply dropped; any other request is reopened inside
        /// this form as a new tab.
        /// </summary>
        void WebBrowser_NewWindow(object sender, GeckoCreateWindowEventArgs e)
        {
            if ((e.Flags & GeckoWindowFlags.MenuBar) == 0
            && (e.Flags & GeckoWindowFlags.ToolBar) == 0
            && (e.Flags & GeckoWindowFlags.LocationBar) == 0)
                e.Cancel = true;
            else
            {
                // Create a new GeckoWebBrowser control
                e.Cancel = true;
                // The new browser becomes refBrowser straight away, so virtual keystrokes aim at
                // it even before anything inside it is clicked, while vkbdTarget still holds the
                // element clicked earlier.
                GeckoWebBrowser newBrowser = new GeckoWebBrowser();
                refBrowser = newBrowser;

                // Create and decorate the new form
                newBrowser.Dock = DockStyle.Fill;
                // Creates the control's window handle before the browser is placed in a tab and
                // asked to navigate.
                newBrowser.CreateControl();

                // Create a new TabPage to contain our GeckoWebBrowser
                TabPage newTab = new TabPage("New WebBrowser");
                tabControl1.TabPages.Add(newTab);
                newTab.Controls.Add(newBrowser);

                // navigate to target url.
                newBrowser.Navigate(e.Uri);

                // Register an event for the new browser
                newBrowser.DomClick += new EventHandler<DomMouseEventArgs>(this.WebBrowser_DomClick);
                // Gets the same handlers as every other browser, so popups from this tab also open
                // as tabs and its loads update the tab titles.
                newBrowser.CreateWindow += new EventHandler<GeckoCreateWindowEventArgs>(WebBrowser_NewWindow);
                newBrowser.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                // From here on, Go, Enter and Home act on the popup's browser.
                webBrowser1 = newBrowser;

                // Selecting the tab raises SelectedIndexChanged, which reassigns webBrowser1 from
                // this tab and refreshes the address box.
                tabControl1.SelectedTab = newTab;
                UserTab = tabControl1.SelectedIndex;

            }
        }

        /// <summary>
        /// Raised by the virtual keyboard after each key. It returns early unless a page element
        /// has been clicked and its browser is still known. The event arguments follow the DOM
        /// initKeyEvent order: type, bubbles, cancelable and view, then the ctrl, alt, shift and
        /// meta flags, then keyCode and charCode.
        /// </summary>
        public void HandleInputChanged(object sender, EventArgs e)
        {
			if (vkbdTarget == null)
	        {
	            return;
	        }

	        if (refBrowser == null)
	        {
	            return;
	        }

			// The event is created from the clicked browser's document, and this single object is
			// re-initialised before each of the three dispatches to the clicked element.
			DomEventArgs KbdEventArg = refBrowser.Document.CreateEvent("KeyboardEvent");
            nsIDOMKeyEvent keyboardEvent = (nsIDOMKeyEvent)KbdEventArg.DomEvent;
            
            // Keypress normally carries keyCode 0 and sends the character in charCode. Only when
            // InputData's code is 8 is that same code also sent as the keypress keyCode.
            char previousInputData = '\0';
            if (keybrd.InputData == 8)
                previousInputData = keybrd.InputData;

            // With shift active, the shift flag is set and keydown and keyup report
            // UnModifiedButton, while keypress still carries InputData as charCode. Without shift,
            // all three events use InputData.
            if (keybrd.isShiftPressed())//capital letters
            {
                keyboardEvent.InitKeyEvent(new nsAString("keydown"), true, true, null, false, false, true, false, keybrd.UnModifiedButton, 0);
                vkbdTarget.DispatchEvent(KbdEventArg);
                keyboardEvent.InitKeyEvent(new nsAString("keypress"), true, true, null, false, false, true, false, previousInputData, keybrd.InputData);
                vkbdTarget.DispatchEvent(KbdEventArg);
                keyboardEvent.InitKeyEvent(new nsAString("keyup"), true, true, null, false, false, true, false, keybrd.UnModifiedButton, 0);
                vkbdTarget.DispatchEvent(KbdEventArg);
            }
            else
            {
                keyboardEvent.InitKeyEvent(new nsAString("keydown"), true, true, null, false, false, false, false, keybrd.InputData, 0);
	            vkbdTarget.DispatchEvent(KbdEventArg);
                keyboardEvent.InitKeyEvent(new nsAString("keypress"), true, true, null, false, false, false, false, previousInputData, keybrd.InputData);
	            vkbdTarget.DispatchEvent(KbdEventArg);
                keyboardEvent.InitKeyEvent(new nsAString("keyup"), true, true, null, false, false, false, false, keybrd.InputData, 0);
	            vkbdTarget.DispatchEvent(KbdEventArg);
            }
        }

        /// <summary>
        /// Acts on the first control of the selected tab, not on webBrowser1. With no tab selected,
        /// the cast fails, the exception is swallowed and UserID is left unchanged.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ((Gecko.GeckoWebBrowser)tabControl1.SelectedTab.Controls[0]).GoBack();
                UserID = 1;
            }
            
            catch (Exception ex)
            {                
            }
        }

        /// <summary>
        /// Works like Back but moves forward; UserID is set only if GoForward returns without
        /// throwing.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            
            try
            {
                ((Gecko.GeckoWebBrowser)tabControl1.SelectedTab.Controls[0]).GoForward();
                UserID = 1;
            }
            catch (Exception ex)
            {                
            }
        }

        private void toolStripButton3_Click_1(object sender, EventArgs e)//Go Action
        {
            if (IsConnectedToInternet())
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    tabControl1.Visible = true;
                    // Makes the form the browser's parent for now; the tab it is added to below
                    // becomes its final parent, since a control has only one parent at a time.
                    webBrowser1.Parent = tabControl1.Parent;
                    if (toolStripTextBox1.Text == "")
                        toolStripTextBox1.Text = "www.google.com";

                    string openWebsite = toolStripTextBox1.Text;
                    string typedAddress = toolStripTextBox1.Text;
                    
                    try
                    {
                        if (!openWebsite.Contains("http") && !openWebsite.Contains("https"))
                        {
                            openWebsite = "http://" + openWebsite;
                        }
                        if (!openWebsite.Contains(".com") && !openWebsite.Contains("."))
                        {
                            openWebsite = typedAddress;
                            TabPage newPage = new TabPage();
                            var getCount = tabControl1.TabPages.Count;
                            webBrowser1.Name = "Page" + getCount;
                            webBrowser1.Dock = DockStyle.Fill;
                            webBrowser1.Navigate("http://www.google.com/search?q=" + openWebsite);
                            // A new page is added only when no tab exists; otherwise the search
                            // loads in the browser after it is moved into the selected tab.
                            if (tabControl1.SelectedTab == null)
                                tabControl1.TabPages.Add(newPage);
                            tabControl1.SelectedTab.Controls.Add(webBrowser1);
                            UserID = 1;
                            webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                        }
                        else
                        {
                            if (openWebsite.EndsWith("/"))//checking if string contains "/" in the end and removing that.
                            {
                                openWebsite = openWebsite.Substring(0, openWebsite.Length - 1);
                            }
                            // The escaped address is appended to the configured lookup prefix, and
                            // a 200 OK reply marks the site as blocked. GetResponse throws on
                            // error statuses, so those replies and network failures go to the
                            // catch block, which opens the typed address.
                            string safebrowsrURL = ConfigurationManager.AppSettings["SafeBrowsingLookup"];
                            safebrowsrURL += Uri.EscapeDataString(openWebsite);
                            Uri myURI = new Uri(safebrowsrURL);
                            HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(myURI);
                            HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
                            if (myResponse.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                // Blocked: clears webBrowser1's document cookie and disposes the
                                // selected tab, which removes it from the tab control. If that was
                                // the last tab, the address box, title and tab area are reset.
                                MessageBox.Show("This site is Blocked by Administration");
                                webBrowser1.Document.Cookie = null;
                                tabControl1.SelectedTab?.Dispose();
                                if (tabControl1.TabPages.Count <= 0)
                                {
                                    toolStripTextBox1.Text = "";
                                    this.Text = "Max Safe Browser";
                                    tabControl1.Visible = false;
                                }
                                myResponse.Close();
                            }
                            else
                            {
                                myResponse.Close();
                                // While UserID is 0, the last existing tab is dropped if there is
                                // one, and a fresh page hosts webBrowser1; the browser is named
                                // Page0 whenever a tab was dropped. Once UserID is 1, the address
                                // loads in the current browser inside the selected tab.
                                if (UserID == 0)
                                {
                                    TabPage newPage = new TabPage();
                                    var getCount = tabControl1.TabPages.Count;
                                    if (getCount > 0)
                                    {
                                        tabControl1.TabPages.RemoveAt(tabControl1.TabPages.Count - 1);
                                        getCount = 0;
                                    }
                                    webBrowser1.Name = "Page" + getCount;
                                    webBrowser1.Dock = DockStyle.Fill;
                                    webBrowser1.Navigate(openWebsite);
                                    // The browser is added to the new page and then to the
                                    // selected tab. Since a control has only one parent, it ends
                                    // up in whichever tab is selected at the second Add.
                                    newPage.Controls.Add(webBrowser1);
                                    tabControl1.TabPages.Add(newPage);
                                    tabControl1.SelectedTab.Controls.Add(webBrowser1);
                                    UserID = 1;
                                }
                                else
                                {
                                    webBrowser1.Name = "Page" + tabControl1.TabPages.Count;
                                    webBrowser1.Dock = DockStyle.Fill;
                                    webBrowser1.Navigate(openWebsite);
                                    tabControl1.SelectedTab.Controls.Add(webBrowser1);
                                }
                                webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Fallback for any failure above, including lookup errors: the raw typed
                        // text is opened with no scheme fix and no lookup. A page is appended and
                        // the browser is moved into the selected tab. When tabs already existed,
                        // the appended page is the last one and is removed again, so starting with
                        // two tabs the browser loads in the selected tab and two tabs remain.
                        TabPage newPage = new TabPage();
                        var getCount = tabControl1.TabPages.Count;
                        webBrowser1.Name = "Page" + tabControl1.TabPages.Count;
                        webBrowser1.Dock = DockStyle.Fill;
                        webBrowser1.Navigate(typedAddress);
                        newPage.Controls.Add(webBrowser1);
                        tabControl1.TabPages.Add(newPage);
                        tabControl1.SelectedTab.Controls.Add(webBrowser1);
                        UserID = 1;
                        if (getCount != 0)
                        {
                            tabControl1.TabPages.RemoveAt(tabControl1.TabPages.Count - 1);
                        }
                        webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                        // At times adding an URL of some other format may result in exception.
                    }
                }
                else
                {
                    tabControl1.Visible = false;
                }
            }
            else
            {
                tabControl1.Visible = false;
            }
        }

        /// <summary>
        /// Runs for every finished load in any browser. It finds the tab whose first control is the
        /// sender; a load in that tab always empties the address box, and only when that tab is
        /// selected are the window title and address box filled from the page. A failure, such as a
        /// tab with no controls, ends the search silently.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, EventArgs e)
        {
            try
            {
                GeckoWebBrowser browser = (GeckoWebBrowser)sender;
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                {
                    if (browser == (GeckoWebBrowser)tabControl1.TabPages[i].Controls[0])
                    {
                        toolStripTextBox1.Text = "";
                        if (tabControl1.SelectedIndex == i)
                        {
                            this.Text = browser.DocumentTitle + " - Max Safe Browser";
                            toolStripTextBox1.Text = browser.Url.ToString();
                        }
                        tabControl1.TabPages[i].Text = browser.DocumentTitle;
                        
                        if (!areTabsInitialized)
                        {
                            // Fixed-width headers leave room for the close image, which the
                            // DrawItem handler paints 176 pixels into each header.
                            tabControl1.ItemSize = new Size(200, 20);
                            tabControl1.SizeMode = TabSizeMode.Fixed;
                            areTabsInitialized = true;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {               
            }
        }

        /// <summary>
        /// Reloads the selected tab's browser only when both connectivity checks pass; otherwise it
        /// hides the tab area.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)//Refresh Action
        {
            try
            {
                if (IsConnectedToInternet())
                {
                    if (NetworkInterface.GetIsNetworkAvailable())
                    {
                        UserVk = 0;
                        ((Gecko.GeckoWebBrowser)tabControl1.SelectedTab.Controls[0]).Reload();      
                    }
                    else
                    {
                        tabControl1.Visible = false;
                    }

                }
                else
                {
                    tabControl1.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Always builds a new GeckoWebBrowser opened at the Google home page in a new, selected
        /// tab, and makes it webBrowser1. Its name uses the tab count plus one, so with two tabs it
        /// becomes Page3. Its handlers are attached after Navigate and after the tab is selected.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)// '+' Button
        {
            try
            {
                if (IsConnectedToInternet())
                {
                    if (NetworkInterface.GetIsNetworkAvailable())
                    {
                        UserVk = 0;
                        tabControl1.Visible = true;
                        toolStripTextBox1.Text = "";
                        UserID = 1;
                        TabPage newPage = new TabPage();
                        webBrowser1 = new GeckoWebBrowser();
                        webBrowser1.Parent = tabControl1.Parent;
                        webBrowser1.Name = "Page" + (tabControl1.TabPages.Count + 1);
                        webBrowser1.Dock = DockStyle.Fill;
                        webBrowser1.Navigate("http://www.google.com");
                        newPage.Controls.Add(webBrowser1);
                        tabControl1.TabPages.Add(newPage);
                        tabControl1.SelectTab(newPage);
                        UserTab = tabControl1.SelectedIndex;
                        tabControl1.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem_1);
                        webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                        webBrowser1.DomClick += new EventHandler<DomMouseEventArgs>(this.WebBrowser_DomClick);
                        webBrowser1.CreateWindow += new EventHandler<GeckoCreateWindowEventArgs>(WebBrowser_NewWindow);
                    }
                    else
                    {
                        tabControl1.Visible = false;
                    }
                }
                else
                {
                    tabControl1.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Stops loading in the selected tab's browser when both checks pass; with no tab, the cast
        /// throws and the exception is swallowed.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)//Stop Button Action
        {
            try
            {
                if (IsConnectedToInternet())
                {
                    if (NetworkInterface.GetIsNetworkAvailable())
                    {
                        ((Gecko.GeckoWebBrowser)tabControl1.SelectedTab.Controls[0]).Stop();
                        UserID = 1;
                    }
                    else
                    {
                        tabControl1.Visible = false;
                    }
                }
                else
                {
                    tabControl1.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }


        }

        /// <summary>
        /// A right press assigns a new ContextMenuStrip to the inner TextBox and disposes it at
        /// once. Shortcuts are switched off again on every press.
        /// </summary>
        private void toolStripTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right) // Disable Context Menu for toolStripTextbox1
                {
                    toolStripTextBox1.TextBox.ContextMenuStrip = new ContextMenuStrip();
                    toolStripTextBox1.TextBox.ContextMenuStrip.Dispose();
                }
                toolStripTextBox1.ShortcutsEnabled = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter in the address box runs the same steps as the Go button; other keys only reset
        /// UserVk.
        /// </summary>
        private void toolStripTextBox1_KeyDown(object sender, KeyEventArgs e)//toolStripTextBox1_KeyDown = Go Action on press of enter button
        {
            UserVk = 0;
            if (e.KeyCode == Keys.Return)
            {
                if (IsConnectedToInternet())
                {
                    if (NetworkInterface.GetIsNetworkAvailable())
                    {
                        tabControl1.Visible = true;
                        webBrowser1.Parent = tabControl1.Parent;
                        if (toolStripTextBox1.Text == "")
                            toolStripTextBox1.Text = "www.google.com";
                        string openWebsite = toolStripTextBox1.Text;
                        string typedAddress = toolStripTextBox1.Text;
                        
                        try
                        {
                            if (!openWebsite.Contains("http") && !openWebsite.Contains("https"))
                            {
                                openWebsite = "http://" + openWebsite;
                            }
                            // Same dot test as Go: a word without a dot is searched exactly as
                            // typed.
                            if (!openWebsite.Contains(".com") && !openWebsite.Contains("."))
                            {
                                openWebsite = typedAddress;
                                TabPage newPage = new TabPage();
                                var getCount = tabControl1.TabPages.Count;
                                webBrowser1.Name = "Page" + getCount;
                                webBrowser1.Dock = DockStyle.Fill;
                                webBrowser1.Navigate("http://www.google.com/search?q=" + openWebsite);
                                if (tabControl1.SelectedTab == null)
                                    tabControl1.TabPages.Add(newPage);
                                tabControl1.SelectedTab.Controls.Add(webBrowser1);
                                UserID = 1;
                                webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                            }
                            else
                            {
                                if (openWebsite.EndsWith("/"))//checking if string contains "/" in the end and removing that.
                                {
                                    openWebsite = openWebsite.Substring(0, openWebsite.Length - 1);
                                }
                                // sending URL to Google API to check whether the URL is blocked or not.
                                string safebrowsrURL = ConfigurationManager.AppSettings["SafeBrowsingLookup"];
                                // Same lookup as Go, where a 200 OK reply means the site is
                                // blocked.
                                safebrowsrURL += Uri.EscapeDataString(openWebsite);
                                Uri myURI = new Uri(safebrowsrURL);
                                HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(myURI);
                                HttpWebResponse myResponse = (HttpWebResponse)myRequest.GetResponse();
                                if (myResponse.StatusCode == System.Net.HttpStatusCode.OK)
                                {
                                    MessageBox.Show("This site is Blocked by Administration");
                                    webBrowser1.Document.Cookie = null;
                                    tabControl1.SelectedTab?.Dispose();
                                    if (tabControl1.TabPages.Count <= 0)
                                    {
                                        toolStripTextBox1.Text = "";
                                        this.Text = "Max Safe Browser";
                                        tabControl1.Visible = false;
                                    }
                                    myResponse.Close();
                                }
                                else
                                {
                                    myResponse.Close();
                                    // Same tab handling as Go while UserID is still 0.
                                    if (UserID == 0)
                                    {
                                        TabPage newPage = new TabPage();
                                        var getCount = tabControl1.TabPages.Count;
                                        if (getCount > 0)
                                        {
                                            tabControl1.TabPages.RemoveAt(tabControl1.TabPages.Count - 1);
                                            getCount = 0;
                                        }


                                        webBrowser1.Name = "Page" + getCount;
                                        webBrowser1.Dock = DockStyle.Fill;
                                        webBrowser1.Navigate(openWebsite);
                                        newPage.Controls.Add(webBrowser1);
                                        tabControl1.TabPages.Add(newPage);
                                        tabControl1.SelectedTab.Controls.Add(webBrowser1);
                                        UserID = 1;
                                    }
                                    else
                                    {
                                        webBrowser1.Name = "Page" + tabControl1.TabPages.Count;
                                        webBrowser1.Dock = DockStyle.Fill;
                                        webBrowser1.Navigate(openWebsite);
                                        tabControl1.SelectedTab.Controls.Add(webBrowser1);
                                    }
                                    webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // Same fallback as Go's catch block, opening the raw typed text.
                            TabPage newPage = new TabPage();
                            var getCount = tabControl1.TabPages.Count;
                            webBrowser1.Name = "Page" + tabControl1.TabPages.Count;
                            webBrowser1.Dock = DockStyle.Fill;
                            webBrowser1.Navigate(typedAddress);
                            newPage.Controls.Add(webBrowser1);
                            tabControl1.TabPages.Add(newPage);
                            tabControl1.SelectedTab.Controls.Add(webBrowser1);
                            UserID = 1;
                            if (getCount != 0)
                            {
                                tabControl1.TabPages.RemoveAt(tabControl1.TabPages.Count - 1);
                            }
                            webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                            // At times adding an URL of some other format may result in exception.
                        }
                    }
                    else
                    {
                        tabControl1.Visible = false;
                    }
                }
                else
                {
                    tabControl1.Visible = false;
                }
            }

        }

        /// <summary>
        /// Base64-decodes the value, reads the bytes as ASCII and trims the result, so aGk= gives
        /// hi. Empty input returns empty; null or text that isn't valid Base64 throws inside and
        /// also returns empty.
        /// </summary>
        public string Decrypt(string Value)
        {
            try
            {
                if (Value.Equals(string.Empty))
                {
                    return string.Empty;
                }
                return System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Value)).Trim();
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Trims first, then Base64-encodes the UTF-8 bytes, so hi gives aGk=. Passing that to
        /// Decrypt returns the same text for ASCII input. Empty or null input returns empty.
        /// </summary>
        public string encrypt(string Value)
        {
            try
            {
                if (Value.Equals(string.Empty))
                {
                    return string.Empty;
                }
                return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Value.Trim()));
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// When the form loses focus and a network is available, the open form named ConfirmDialog
        /// is closed. OpenForms returns null when no such form is open, and the resulting exception
        /// is swallowed. Without a network, the tab area is hidden instead.
        /// </summary>
        private void Form1_Deactivate(object sender, EventArgs e)
        {
            try
            {
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    System.Windows.Forms.Application.OpenForms["ConfirmDialog"].Close();
                }
                else
                {
                    tabControl1.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Owner-draw painter for each tab header. Indexes 0 to 3 and 4 to 6 get the same
        /// white-to-light-gray gradient, and from index 7 on no background is filled. The title is
        /// drawn 4 pixels below the header top. The close image is read from the resource folder on
        /// every paint and drawn 22 by 20, offset 176 right and 2 down. A missing image file throws
        /// after the title is drawn, and the exception is swallowed.
        /// </summary>
        private void tabControl1_DrawItem_1(object sender, DrawItemEventArgs e)
        {
            try
            {
                List<int> selecteditems = new List<int>() { 0, 1, 2, 3 };
                List<int> unselecteditems = new List<int>() { 4, 5, 6 };
                if (selecteditems.Contains(e.Index))
                {
                    var g = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds, Color.White, Color.LightGray, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);
                    e.Graphics.FillRectangle(g, e.Bounds);
                    g.Dispose();
                }
                if (unselecteditems.Contains(e.Index))
                {
                    var g = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds, Color.White, Color.LightGray, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);
                    e.Graphics.FillRectangle(g, e.Bounds);
                    g.Dispose();
                }
                var applicationDirectory = System.Windows.Forms.Application.StartupPath;
                SolidBrush brush = new SolidBrush(Color.Black);
                string tabtitle = tabControl1.TabPages[e.Index].Text;
                StringFormat sf = new StringFormat();
                Rectangle r = new Rectangle(e.Bounds.X, e.Bounds.Y + 4, e.Bounds.Width, e.Bounds.Height - 4);
                e.Graphics.DrawString(tabtitle, e.Font, brush, r, sf);
                brush.Dispose();
                sf.Dispose();
                using (Bitmap closeImage = new Bitmap(System.IO.Path.Combine(applicationDirectory, "maxsafebrowser resource", "close-tab-over02.bmp")))
                {
                    e.Graphics.DrawImage(closeImage, new Rectangle((e.Bounds.X + 176), e.Bounds.Y + 2, 22, 20));
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Any click on the tab strip first updates the window title from the selected tab. It then
        /// tests each header's close area: the header rectangle shifted 172 right and 2 down, 22
        /// wide and 15 high. For a header starting at x 0, that area covers x 172 up to 194. A hit
        /// closes that tab, and when none remain the address box and title are reset.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Point p = e.Location;
                this.Text = tabControl1.SelectedTab.Text + " - Max Safe Browser";
                // TabCount is read again on each pass, so the loop stays within range after a tab
                // is closed.
                for (int i = 0; i < this.tabControl1.TabCount; i++)
                {
                    Rectangle r = tabControl1.GetTabRect(i);
                    r.Offset(172, 2);//172 and 2 are the positional offset of the rectangle of the button image,in my case.
                    r.Width = 22; //this is the width of the button image that i have used.
                    r.Height = 15;//vertical height of the button image.
                    if (r.Contains(p)) //i.e. if the close button image of a tab is clicked, then remove this TabPage.
                    {
                        CloseTab(i);
                        if (tabControl1.TabPages.Count <= 0)
                        {
                            toolStripTextBox1.Text = "";
                            this.Text = "Max Safe Browser";
                            tabControl1.Visible = false;
                        }
                       
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// If the tab holds the browser that last received a click, the keystroke target is cleared
        /// so the virtual keyboard can't type into a removed page.
        /// </summary>
        private void CloseTab(int i)
        {
			if (refBrowser == tabControl1.TabPages[i].Controls[0])
			{
			    refBrowser = null;
			    vkbdTarget = null;
			}
            // The browser is taken out of the page before the page is removed, and the title then
            // follows whichever tab is selected.
            tabControl1.TabPages[i].Controls.Clear();
            tabControl1.TabPages.Remove(tabControl1.TabPages[i]);
            if (tabControl1.TabCount < 1)
            {
                tabControl1.Visible = false;
            }
            else
            {
                this.Text = tabControl1.SelectedTab.Text + " - Max Safe Browser";
            }
        }

        /// <summary>
        /// Opens the Google home page. With no tabs, UserID goes back to 0 and a new browser in a
        /// new tab is built and wired like other tabs. Otherwise the current webBrowser1 navigates
        /// and is moved into the selected tab.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)//Home Button Action
        {
            try
            {
                if (IsConnectedToInternet())
                {
                    if (NetworkInterface.GetIsNetworkAvailable())
                    {
                        tabControl1.Visible = true;
                        if (tabControl1.TabCount == 0)
                        {
                            UserID = 0;
                        }
                        if (UserID == 0)
                        {
                            TabPage newPage = new TabPage();
                            webBrowser1 = new GeckoWebBrowser();
                            webBrowser1.Parent = tabControl1.Parent;
                            webBrowser1.Name = "Page" + tabControl1.TabPages.Count;
                            webBrowser1.Dock = DockStyle.Fill;
                            webBrowser1.Navigate("http://www.google.com");
                            newPage.Controls.Add(webBrowser1);
                            tabControl1.TabPages.Add(newPage);
                            tabControl1.SelectedTab.Controls.Add(webBrowser1);
                            webBrowser1.DocumentCompleted += new EventHandler<Gecko.Events.GeckoDocumentCompletedEventArgs>(webBrowser1_DocumentCompleted);
                            webBrowser1.DomClick += new EventHandler<DomMouseEventArgs>(this.WebBrowser_DomClick);
                            webBrowser1.CreateWindow += new EventHandler<GeckoCreateWindowEventArgs>(WebBrowser_NewWindow);
                            UserID = 1;
                        }
                        else
                        {
                            webBrowser1.Name = "Page" + tabControl1.TabPages.Count;
                            webBrowser1.Dock = DockStyle.Fill;
                            webBrowser1.Navigate("http://www.google.com");
                            tabControl1.SelectedTab.Controls.Add(webBrowser1);
                        }
                        tabControl1.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem_1);


                    }
                    else
                    {
                        tabControl1.Visible = false;
                    }
                }
                else
                {
                    tabControl1.Visible = false;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Makes the selected tab's browser the one that Go, Enter and Home act on, and shows its
        /// address and title. If the tab has no browser or its Url is null, the catch sets the
        /// title from the previous webBrowser1.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)//When Tabs Change its TabControl Highlight should move to that corresponding TabPage.
        {
            try
            {
                webBrowser1 = (Gecko.GeckoWebBrowser)tabControl1.SelectedTab.Controls[0];
                string URLName = webBrowser1.Url.AbsoluteUri;
                this.Text = tabControl1.SelectedTab.Text + " - Max Safe Browser";
                toolStripTextBox1.Text = URLName;
            }
            catch (Exception ex)
            {
                this.Text = webBrowser1.DocumentTitle + " - Max Safe Browser";
            }
        }

        /// <summary>
        /// Only one keyboard is kept: if the current one reports isshown, the click does nothing.
        /// Otherwise the old one is disposed, and a new one is created, kept on top, owned by this
        /// form and wired so each key calls HandleInputChanged.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                if (keybrd != null)
                {
                    if (keybrd.isshown)
                        return;
                    keybrd.Dispose();
                    keybrd = null;
                }
                keybrd = new VirtualKeyboard();
                keybrd.TopMost = true;
                keybrd.Owner = this;
                keybrd.InputChanged += new EventHandler(this.HandleInputChanged);
                keybrd.Show();
               
            }
            catch (Exception ex)
            { 
            }
        }

        /// <summary>
        /// Minimizing the form also minimizes the keyboard. Before the keyboard exists, keybrd is
        /// null and the resulting exception is swallowed.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            try
            {
				if (WindowState == FormWindowState.Minimized)
				{
					keybrd.WindowState = FormWindowState.Minimized;
				}
            }
            catch (Exception ex)
            { 
            }
        }
    }
}
