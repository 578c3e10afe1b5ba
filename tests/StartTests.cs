/*
 * Checks Form1 right after it opens: the toolbar's item count, the address box width and the
 * hidden tabs. It also checks that a right click on the address box opens no menu, that Go loads a
 * typed address, and that encrypt and Decrypt give a value back.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace webbrowsertest.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensWithToolbarUsableAddressBoxAndNoTabs()
        {
            using (Form1 form = Ui.Open())
            {
                Assert.Equal(9, Ui.Get<ToolStrip>(form, "toolStrip1").Items.Count);
                Assert.True(Ui.Address(form).Bounds.Width >= 540);
                Assert.False(Ui.Tabs(form).Visible);
            }
        }

        [Fact]
        public void ARightClickOnTheAddressBoxOpensNoMenu()
        {
            using (Form1 form = Ui.Open())
            {
                TextBox box = Ui.Address(form).TextBox;
                foreach (string text in new[] { "", "abc" })
                {
                    box.Text = text;
                    bool clicked = false, menuOpened = false;
                    // While a menu is open, its own loop runs: a left click away from it closes it.
                    using (new System.Threading.Timer(delegate
                    {
                        // The timer callback runs on a pool thread every 500 ms, and BeginInvoke
                        // queues the work for the UI thread, where it runs only when that thread
                        // pumps messages. If a menu's loop pumps while the right-button Send calls
                        // have not returned, clicked is still false and menuOpened is set. The
                        // left click near the form's bottom-right corner then closes the menu so
                        // the test can go on.
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            menuOpened |= !clicked;
                            Ui.Send(form, 0x0201, 1, new Point(form.Width - 5, form.Height - 5));
                        });
                    }, null, 500, 500))
                    {
                        Ui.Send(box, 0x0204, 2, new Point(5, 5)); // right button down,
                        Ui.Send(box, 0x0205, 0, new Point(5, 5)); // and up: raises the context menu message
                        // Once clicked is true, any callback still queued after the timer is
                        // disposed leaves menuOpened unchanged.
                        clicked = true;
                    }
                    Assert.False(menuOpened);
                }
                Assert.False(box.ShortcutsEnabled);
            }
        }

        [Fact]
        public void GoOpensAnUnlistedAddressInATabTitledByThePage()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Go(form, server.Page("first").Substring(7));
                Ui.WaitForPage(form, server.Page("first"));
                Assert.Equal(1, Ui.Tabs(form).TabCount);
                Assert.Equal(server.Page("first"), Ui.Tabs(form).SelectedTab.Text);
                Assert.Equal(server.Page("first"), Ui.Address(form).Text);
                Assert.Equal(1, server.Asked(TestServer.Lookup + System.Uri.EscapeDataString(server.Page("first"))));
            }
        }

        [Fact]
        public void EncryptThenDecryptGivesTheValueBack()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal("user@example.org", form.Decrypt(form.encrypt("user@example.org")));
                Assert.Equal("", form.encrypt(""));
                Assert.Equal("", form.Decrypt(""));
            }
        }
    }
}
