/*
 * Drives the on-screen keyboard of Form1 through its named buttons and checks what reaches the
 * page, that there is only one keyboard, who owns it and how it follows the window's state. A key
 * only types into an element clicked in the page before it, so the tests visit and click before
 * opening the keyboard. Each test closes the keyboard itself because it is a separate form.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gecko.DOM;
using Xunit;

namespace webbrowsertest.Tests
{
    public class KeyboardTests
    {
        /// <summary>
        /// The first test calls this twice and expects the same keybrd instance both times.
        /// </summary>
        private static VirtualKeyboard OpenKeyboard(Form1 form)
        {
            Ui.Click(form, "toolStripButton6");
            Ui.Pump(() => false, 200);
            return Ui.Get<VirtualKeyboard>(form, "keybrd");
        }

        /// <summary>
        /// Keys are clicked in the order given, so a shift state set by one key applies to the keys
        /// after it.
        /// </summary>
        private static void Press(VirtualKeyboard keyboard, params string[] keys)
        {
            foreach (string key in keys)
                Ui.Get<Button>(keyboard, key).PerformClick();
        }

        private static void ClickInPage(Form1 form)
        {
            Ui.Call(Ui.Browser(form), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0));
        }

        [Fact]
        public void TheKeyboardButtonOpensOneKeyboard()
        {
            using (Form1 form = Ui.Open())
            {
                VirtualKeyboard keyboard = OpenKeyboard(form);
                Assert.Same(keyboard, OpenKeyboard(form));
                Assert.True(keyboard.Visible);
                Assert.Same(form, keyboard.Owner);
                Assert.Single(Application.OpenForms.OfType<VirtualKeyboard>());
                keyboard.Close();
            }
        }

        [Fact]
        public void KeysTypeIntoTheElementLastClickedInThePage()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Visit(form, server.Page("form"));
                ClickInPage(form);
                VirtualKeyboard keyboard = OpenKeyboard(form);

                Press(keyboard, "BtnH", "BtnI", "BtnShift");
                Assert.Equal(Color.Red, Ui.Get<Button>(keyboard, "BtnShift").BackColor);
                Assert.Equal(Color.Red, Ui.Get<Button>(keyboard, "BtnShiftR").BackColor);
                Press(keyboard, "Btn1", "BtnA", "BtnShiftR");
                Assert.NotEqual(Color.Red, Ui.Get<Button>(keyboard, "BtnShift").BackColor);
                Press(keyboard, "BtnA", "BtnSpace", "BtnX", "BtnBackspace");

                Assert.Equal("hi!Aa ", Ui.Get<DomEventTarget>(form, "vkbdTarget").TextContent);
                keyboard.Close();
            }
        }

        [Fact]
        public void WithNoClickInThePageAKeyTypesNothing()
        {
            using (TestServer server = new TestServer())
            using (Form1 form = Ui.Open())
            {
                Ui.Visit(form, server.Page("form"));
                VirtualKeyboard keyboard = OpenKeyboard(form);
                // The key is pressed before any click in the page, and the later click must not
                // bring it back, so the target stays empty.
                Press(keyboard, "BtnA");
                ClickInPage(form);
                Assert.Equal("", Ui.Get<DomEventTarget>(form, "vkbdTarget").TextContent);
                keyboard.Close();
            }
        }

        [Fact]
        public void MinimizingTheWindowMinimizesTheKeyboard()
        {
            using (Form1 form = Ui.Open())
            {
                VirtualKeyboard keyboard = OpenKeyboard(form);
                form.WindowState = FormWindowState.Minimized;
                Ui.Pump(() => form.WindowState == FormWindowState.Minimized, 2000);
                // OnResize is raised after the state change so the form's resize handling runs
                // before the keyboard's state is read.
                Ui.Call(form, "OnResize", System.EventArgs.Empty);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
                Assert.Equal(FormWindowState.Minimized, keyboard.WindowState);
                keyboard.Close();
            }
        }
    }
}
