// Stand-in for the GrapeCity button and function-key controls, a commercial library that these
// machines don't have. GcShapeButton shows its state images; GcFunctionKey raises
// FunctionKeyDown for its buttons' keys and clicks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.Buttons
{
    public class GcShapeButton : Button
    {
        private Image normalImage, hoverImage, pressedImage, activeImage;
        private bool hover;
        private bool pressed;

        public Image NormalImage { get { return normalImage; } set { normalImage = value; ShowState(); } }
        public Image HoverImage { get { return hoverImage; } set { hoverImage = value; ShowState(); } }
        public Image PressedImage { get { return pressedImage; } set { pressedImage = value; ShowState(); } }
        public Image ActiveImage { get { return activeImage; } set { activeImage = value; ShowState(); } }

        private void ShowState()
        {
            Image shown = pressed ? pressedImage : hover ? hoverImage : Focused ? activeImage : null;
            Image = shown ?? normalImage;
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; ShowState(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; ShowState(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; ShowState(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; ShowState(); base.OnMouseUp(e); }
        protected override void OnGotFocus(EventArgs e) { ShowState(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { ShowState(); base.OnLostFocus(e); }
    }
}

namespace GrapeCity.Win.Bars
{
    public class FunctionKeyButton : ToolStripButton
    {
        public Keys FunctionKey { get; set; }
    }

    public class FunctionKeyButtonCollection
    {
        private readonly List<FunctionKeyButton> buttons = new List<FunctionKeyButton>();
        private readonly GcFunctionKey owner;

        internal FunctionKeyButtonCollection(GcFunctionKey owner) { this.owner = owner; }

        public FunctionKeyButton this[int index] { get { return buttons[index]; } }

        internal IEnumerable<FunctionKeyButton> All { get { return buttons; } }

        public void AddRange(FunctionKeyButton[] range)
        {
            foreach (FunctionKeyButton button in range)
            {
                buttons.Add(button);
                owner.Items.Add(button);
                FunctionKeyButton clicked = button;
                button.Click += delegate { owner.Raise(clicked.FunctionKey); };
            }
        }
    }

    public class GcFunctionKey : ToolStrip, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;

        public GcFunctionKey()
        {
            FunctionKeyButtons = new FunctionKeyButtonCollection(this);
            Application.AddMessageFilter(this);
        }

        public FunctionKeyButtonCollection FunctionKeyButtons { get; private set; }

        public event KeyEventHandler FunctionKeyDown;

        internal void Raise(Keys key)
        {
            var handler = FunctionKeyDown;
            if (handler != null)
            {
                handler(this, new KeyEventArgs(key));
            }
        }

        // A key pressed anywhere on the form that holds the strip.
        public bool PreFilterMessage(ref Message m)
        {
            Control target = m.Msg == WM_KEYDOWN ? Control.FromChildHandle(m.HWnd) : null;
            if (target == null || target.FindForm() != FindForm())
            {
                return false;
            }
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            foreach (FunctionKeyButton button in FunctionKeyButtons.All)
            {
                if (button.FunctionKey == key)
                {
                    Raise(key);
                }
            }
            return false;
        }
    }
}
