// Stand-in for the OutlookBar control of OutlookStyleControls, a third-party control that no package
// registry serves. It holds only the members that MainForm2 uses:
// a stack of buttons, each with its image and text, drawn in the colours given, raising ButtonClick
// with the button that was clicked.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OutlookStyleControls
{
    public class BarButton
    {
        public bool Enabled = true;
        public Image Image;
        public object Tag;
        public string Text = string.Empty;
    }

    public class BarButtonCollection
    {
        private readonly List<BarButton> buttons = new List<BarButton>();
        private readonly OutlookBar owner;

        public BarButtonCollection(OutlookBar owner) { this.owner = owner; }

        public int Count { get { return buttons.Count; } }
        public BarButton this[int index] { get { return buttons[index]; } }

        public void Add(BarButton button)
        {
            buttons.Add(button);
            owner.Invalidate();
        }

        // the place of a button, -1 when it is not in the bar
        public int IndexOf(BarButton button) { return buttons.IndexOf(button); }
    }

    public class OutlookBar : UserControl
    {
        public class ButtonClickEventArgs : System.EventArgs
        {
            public ButtonClickEventArgs(BarButton button) { SelectedButton = button; }
            public BarButton SelectedButton { get; private set; }
        }

        public delegate void ButtonClickEventHandler(object sender, ButtonClickEventArgs e);

        public event ButtonClickEventHandler ButtonClick;

        private readonly BarButtonCollection buttons;
        private BarButton selected;
        private BarButton hovering;
        private int buttonHeight = 30;
        private Color hoverTop = Color.Khaki, hoverBottom = Color.LightYellow;
        private Color normalTop = Color.LightSteelBlue, normalBottom = Color.White;
        private Color selectedTop = Color.Orange, selectedBottom = Color.Moccasin;

        public OutlookBar()
        {
            buttons = new BarButtonCollection(this);
            DoubleBuffered = true;
        }

        public BarButtonCollection Buttons { get { return buttons; } }

        public int ButtonHeight { set { buttonHeight = value; Invalidate(); } }
        public BarButton SelectedButton { set { selected = value; Invalidate(); } }
        public Color NormalTopColor { set { normalTop = value; Invalidate(); } }
        public Color NormalBottomColor { set { normalBottom = value; Invalidate(); } }
        public Color HoverTopColor { set { hoverTop = value; Invalidate(); } }
        public Color HoverBottomColor { set { hoverBottom = value; Invalidate(); } }
        public Color SelectedTopColor { set { selectedTop = value; Invalidate(); } }
        public Color SelectedBottomColor { set { selectedBottom = value; Invalidate(); } }

        private int ButtonAt(Point point)
        {
            int index = point.Y / buttonHeight;
            return point.Y >= 0 && index < buttons.Count ? index : -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < buttons.Count; i++)
            {
                BarButton button = buttons[i];
                Rectangle bounds = new Rectangle(0, i * buttonHeight, Width - 1, buttonHeight - 1);
                Color top = button == selected ? selectedTop : button == hovering ? hoverTop : normalTop;
                Color bottom = button == selected ? selectedBottom : button == hovering ? hoverBottom : normalBottom;
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(bounds.X, bounds.Y, bounds.Width + 1, bounds.Height + 1), top, bottom, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                int textLeft = 6;
                if (button.Image != null)
                {
                    e.Graphics.DrawImage(button.Image, 4, bounds.Y + (buttonHeight - button.Image.Height) / 2);
                    textLeft += button.Image.Width + 4;
                }
                TextRenderer.DrawText(e.Graphics, button.Text, Font, new Rectangle(textLeft, bounds.Y, Width - textLeft, buttonHeight),
                    button.Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = ButtonAt(e.Location);
            BarButton button = index < 0 ? null : buttons[index];
            if (button != hovering)
            {
                hovering = button;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            hovering = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = ButtonAt(e.Location);
            if (index < 0 || !buttons[index].Enabled)
            {
                return;
            }
            selected = buttons[index];
            Invalidate();
            if (ButtonClick != null)
            {
                ButtonClick(this, new ButtonClickEventArgs(selected));
            }
        }
    }
}
