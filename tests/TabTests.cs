/*
 * Exercises the toolbar buttons and the tab strip of Form1 against pages from TestServer: back,
 * forward, refresh, stop, home, new tab, tab selection, closing a tab from its close image, and
 * pages asking for a new window. Buttons are reached by their designer names. Each step that
 * starts a load waits for the expected address before anything is asserted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gecko;
using Xunit;

namespace webbrowsertest.Tests
{
    public class TabTests
    {
        /// <summary>
        /// The address that toolStripButton5 and toolStripButton8 are expected to load, with its
        /// trailing slash, as compared with the loaded page and with the tab titles.
        /// </summary>
        private const string Home = "http://www.google.com/";

        [Fact]
        public void BackAndForwardWalkTheSelectedTabsHistory()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Visit(form, server.Page("one"));
                Ui.Visit(form, server.Page("two"));

                // Both pages were opened in the one tab, so toolStripButton1 steps back to "one"
                // and toolStripButton2 forward to "two" within it. The tab count shows that
                // neither button opened a tab.
                Ui.Click(form, "toolStripButton1");
                Ui.WaitForPage(form, server.Page("one"));
                Ui.Click(form, "toolStripButton2");
                Ui.WaitForPage(form, server.Page("two"));
                Assert.Equal(1, Ui.Tabs(form).TabCount);
            }
        }

        [Fact]
        public void RefreshLoadsThePageAgain()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Visit(form, server.Page("one"));
                Ui.Click(form, "toolStripButton4");
                // The first visit asked once, so a count of two shows the refresh went to the
                // server again.
                Ui.Pump(() => server.Asked(server.Page("one")) == 2);
                Assert.Equal(2, server.Asked(server.Page("one")));
            }
        }

        [Fact]
        public void StopEndsALoadInProgress()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Visit(form, server.Page("one"));
                // TestServer holds any address containing "slow" for two seconds, so the stop
                // click lands mid-load. The 3000 ms wait outlasts that delay, and the title and
                // Url must still show page one.
                Ui.Go(form, server.Page("slow"));
                Ui.Click(form, "toolStripButton7");
                Ui.Pump(() => false, 3000);
                Assert.Equal(1, server.Asked(server.Page("slow")));
                Assert.Equal(server.Page("one") + " - Max Safe Browser", form.Text);
                Assert.Equal(server.Page("one"), Ui.Browser(form).Url.ToString());
            }
        }

        [Fact]
        public void HomeOpensTheHomeAddressInANewTabWhenNoneIsOpen()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                // On the first click no tab is open, so one is created at Home. The second click
                // comes after page one was visited and reuses the current tab, so the count stays
                // 1.
                Ui.Click(form, "toolStripButton8");
                Ui.WaitForPage(form, Home);
                Ui.Visit(form, server.Page("one"));
                Ui.Click(form, "toolStripButton8");
                Ui.WaitForPage(form, Home);
                Assert.Equal(1, Ui.Tabs(form).TabCount);
            }
        }

        /// <summary>Opens the page in a first tab, then clicks New Tab and waits for its home page.</summary>
        private static void OpenPageThenNewTab(Form1 form, string address)
        {
            Ui.Visit(form, address);
            Ui.Click(form, "toolStripButton5");
            Ui.WaitForPage(form, Home);
        }

        [Fact]
        public void NewTabAddsATabAtTheHomeAddressAndSelectsIt()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                OpenPageThenNewTab(form, server.Page("one"));
                Assert.Equal(2, Ui.Tabs(form).TabCount);
                Assert.Equal(1, Ui.Tabs(form).SelectedIndex);
                Assert.Equal(Home, Ui.Address(form).Text);
            }
        }

        [Fact]
        public void SelectingATabShowsItsPageAndGoOpensInIt()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                TabControl tabs = Ui.Tabs(form);
                OpenPageThenNewTab(form, server.Page("one"));

                // Selecting tab 0 by index must bring that tab's page back into the window title
                // and the address box.
                tabs.SelectedIndex = 0;
                Assert.Equal(server.Page("one") + " - Max Safe Browser", form.Text);
                Assert.Equal(server.Page("one"), Ui.Address(form).Text);

                Ui.Visit(form, server.Page("two"));
                Assert.Equal(server.Page("two"), tabs.TabPages[0].Text);
                Assert.Equal(Home, tabs.TabPages[1].Text);
                // Each tab page holds exactly one control, so opening page two in tab 0 added
                // nothing beside it.
                Assert.Single(tabs.TabPages[0].Controls);
                Assert.Single(tabs.TabPages[1].Controls);
            }
        }

        [Fact]
        public void ATabClosesFromItsCloseImageAndTheLastHidesTheTabs()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                TabControl tabs = Ui.Tabs(form);
                OpenPageThenNewTab(form, server.Page("one"));

                // Closing tab 0 removes the page's tab and leaves the home tab as the only one.
                // Closing that one too leaves no tab, hides the tab control and empties the
                // address box.
                ClickCloseImage(tabs, 0);
                Assert.Equal(1, tabs.TabCount);
                Assert.Equal(Home, tabs.TabPages[0].Text);
                ClickCloseImage(tabs, 0);
                Assert.Equal(0, tabs.TabCount);
                Assert.False(tabs.Visible);
                Assert.Equal("", Ui.Address(form).Text);
            }
        }

        private static void ClickCloseImage(TabControl tabs, int index)
        {
            // The click point is 180 pixels right of and 8 below the tab's top-left corner.
            Rectangle tab = tabs.GetTabRect(index);
            Ui.Call(tabs, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, tab.X + 180, tab.Y + 8, 0));
        }

        [Fact]
        public void ANewWindowWithBarsOpensInANewSelectedTab()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Visit(form, server.Page("one"));

                // Both requests come back cancelled. With no flags nothing else happens and the
                // plain page is never requested. With ToolBar the address opens in a new tab,
                // which becomes the selected one.
                Assert.True(RequestWindow(Ui.Browser(form), server.Page("plain"), 0).Cancel);
                Assert.Equal(1, Ui.Tabs(form).TabCount);

                Assert.True(RequestWindow(Ui.Browser(form), server.Page("popup"), GeckoWindowFlags.ToolBar).Cancel);
                Ui.WaitForPage(form, server.Page("popup"));
                Assert.Equal(2, Ui.Tabs(form).TabCount);
                Assert.Equal(1, Ui.Tabs(form).SelectedIndex);
                Assert.Equal(0, server.Asked(server.Page("plain")));
            }
        }

        /// <summary>Raises the browser's CreateWindow, as the engine does when a page asks for a window.</summary>
        private static GeckoCreateWindowEventArgs RequestWindow(GeckoWebBrowser browser, string address, GeckoWindowFlags flags)
        {
            GeckoCreateWindowEventArgs request = new GeckoCreateWindowEventArgs(address, flags);
            // The request object is returned so the caller can read the Cancel value the handler
            // left in it.
            Ui.Get<EventHandler<GeckoCreateWindowEventArgs>>(browser, "CreateWindow")(browser, request);
            return request;
        }
    }
}
