/*
 * Checks what the address box does with a lookup that TestServer answers. A listed address is
 * refused with a message and its tab closed, a word becomes a search, and an empty box opens the
 * home address. Each theory runs once with enter false and once with enter true.
 */
using Xunit;

namespace webbrowsertest.Tests
{
    public class SafeBrowsingTests
    {
        private const string Blocked = "This site is Blocked by Administration";

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AListedSiteIsBlockedAndItsTabClosed(bool enter)
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                string listed = server.Page("listed");
                // Adding the address to Listed makes the server's lookup answer 200 for it.
                server.Listed.Add(listed);

                Assert.Equal(Blocked, Ui.CloseMessageBox(() => Ui.Submit(form, listed, enter)));
                Ui.Pump(() => false, 300);
                Assert.Equal(0, Ui.Tabs(form).TabCount);

                // The second round opens a good page first, so the block must also close a tab
                // that already shows a page. Afterwards no tab remains, the tab control is hidden
                // and the address box is empty.
                Ui.Submit(form, server.Page("good"), enter);
                Ui.WaitForPage(form, server.Page("good"));
                Assert.Equal(Blocked, Ui.CloseMessageBox(() => Ui.Submit(form, listed, enter)));
                Ui.Pump(() => false, 300);
                Assert.Equal(0, Ui.Tabs(form).TabCount);
                Assert.False(Ui.Tabs(form).Visible);
                Assert.Equal("", Ui.Address(form).Text);
                // A count of zero for the listed page shows it was refused before any load reached
                // the server.
                Assert.Equal(0, server.Asked(listed));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AWordIsSearchedFor(bool enter)
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Submit(form, "cats", enter);
                Ui.WaitForPage(form, "http://www.google.com/search?q=cats");
                Assert.Equal(1, Ui.Tabs(form).TabCount);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AnEmptyBoxOpensTheHomeAddress(bool enter)
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Submit(form, "", enter);
                Ui.WaitForPage(form, "http://www.google.com/");
                // The lookup is made once, for the home address without its trailing slash.
                Assert.Equal(1, server.Asked(TestServer.Lookup + System.Uri.EscapeDataString("http://www.google.com")));
            }
        }
    }
}
