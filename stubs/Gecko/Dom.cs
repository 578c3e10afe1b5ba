// Stand-in for the engine's document, DOM event and window types, with only the members that
// the browser calls. A document has one element, the target of a click in the page; a keypress
// dispatched to it adds its character to the element's text, and key code 8 removes the last one.
using System;
using System.Windows.Forms;

namespace Gecko
{
    public static class Xpcom
    {
        /// <summary>
        /// There is no engine to start: the stand-in needs nothing from its folder.
        /// </summary>
        public static void Initialize(string binDirectory)
        {
        }
    }

    public class nsAString
    {
        private readonly string value;

        public nsAString(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }

    public class nsIDOMKeyEvent
    {
        internal string Type;
        internal uint KeyCode;
        internal uint CharCode;

        public void InitKeyEvent(nsAString type, bool canBubble, bool cancelable, object view, bool ctrlKey, bool altKey, bool shiftKey, bool metaKey, uint keyCode, uint charCode)
        {
            Type = type.ToString();
            KeyCode = keyCode;
            CharCode = charCode;
        }
    }

    public class DomEventArgs : EventArgs
    {
        internal DomEventArgs(object domEvent)
        {
            DomEvent = domEvent;
        }

        public object DomEvent { get; private set; }
    }

    public class DomMouseEventArgs : DomEventArgs
    {
        internal DomMouseEventArgs(DOM.DomEventTarget target) : base(null)
        {
            Target = target;
        }

        public DOM.DomEventTarget Target { get; private set; }
    }

    [Flags]
    public enum GeckoWindowFlags
    {
        MenuBar = 1,
        ToolBar = 2,
        LocationBar = 4
    }

    public class GeckoCreateWindowEventArgs : EventArgs
    {
        public GeckoCreateWindowEventArgs(string uri, GeckoWindowFlags flags)
        {
            Uri = uri;
            Flags = flags;
        }

        public string Uri { get; private set; }
        public GeckoWindowFlags Flags { get; private set; }
        public bool Cancel { get; set; }
    }
}

namespace Gecko.Events
{
    public class GeckoDocumentCompletedEventArgs : EventArgs
    {
    }
}

namespace Gecko.DOM
{
    public class GeckoDocument
    {
        internal GeckoDocument(Control view)
        {
            Element = new DomEventTarget(view);
        }

        internal DomEventTarget Element { get; private set; }

        public string Cookie { get; set; }

        public DomEventArgs CreateEvent(string type)
        {
            return new DomEventArgs(new nsIDOMKeyEvent());
        }
    }

    public class DomEventTarget
    {
        private readonly Control view;

        internal DomEventTarget(Control view)
        {
            this.view = view;
        }

        public string TextContent { get; private set; } = "";

        public void DispatchEvent(DomEventArgs e)
        {
            nsIDOMKeyEvent key = e.DomEvent as nsIDOMKeyEvent;
            if (key == null || key.Type != "keypress")
                return;
            if (key.KeyCode == 8)
                TextContent = TextContent.Substring(0, Math.Max(0, TextContent.Length - 1));
            else if (key.CharCode != 0)
                TextContent += (char)key.CharCode;
            view.Invalidate();
        }
    }
}
