using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Gecko;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace webbrowsertest.Tests
{
    /// <summary>
    /// Drives Form1 as a user would: its toolbar buttons, address box and tabs, pumping the
    /// message loop until what is awaited has happened.
    /// </summary>
    static class Ui
    {
        public static Form1 Open()
        {
            Form1.UserID = 0;
            Form1 form = new Form1();
            form.Show();
            Pump(() => form.Visible);
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, Array.ConvertAll(args, arg => arg.GetType()), null).Invoke(owner, args);
        }

        /// <summary>Hands a mouse message to the control as its window would get it.</summary>
        public static void Send(Control control, int message, int buttons, Point point)
        {
            Message m = Message.Create(control.Handle, message, (IntPtr)buttons, (IntPtr)((point.Y << 16) | point.X));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
        }

        public static ToolStripTextBox Address(Form1 form)
        {
            return Get<ToolStripTextBox>(form, "toolStripTextBox1");
        }

        public static TabControl Tabs(Form1 form)
        {
            return Get<TabControl>(form, "tabControl1");
        }

        public static GeckoWebBrowser Browser(Form1 form)
        {
            return (GeckoWebBrowser)Tabs(form).SelectedTab.Controls[0];
        }

        public static void Click(Form1 form, string button)
        {
            Get<ToolStripButton>(form, button).PerformClick();
        }

        /// <summary>Types an address in the address box and clicks Go.</summary>
        public static void Go(Form1 form, string text)
        {
            Address(form).Text = text;
            Click(form, "toolStripButton3");
        }

        /// <summary>Opens the address with Go and waits for its page.</summary>
        public static void Visit(Form1 form, string address)
        {
            Go(form, address);
            WaitForPage(form, address);
        }

        /// <summary>Types an address in the address box and opens it with Go, or with Enter.</summary>
        public static void Submit(Form1 form, string text, bool enter)
        {
            if (!enter)
            {
                Go(form, text);
                return;
            }
            Address(form).Text = text;
            Call(Address(form).TextBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>Runs the action, closing the message box that it shows; gives the message's text.</summary>
        public static string CloseMessageBox(Action action)
        {
            string text = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            text = Get<string>(open, "msgbox_text");
                            open.Close();
                            return;
                        }
                };
                timer.Start();
                action();
            }
            return text;
        }

        /// <summary>Waits for the window's title to be that of the given page.</summary>
        public static void WaitForPage(Form1 form, string address)
        {
            Pump(() => form.Text == address + " - Max Safe Browser");
            Assert.Equal(address + " - Max Safe Browser", form.Text);
        }

        public static void Pump(Func<bool> done, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }
    }
}
