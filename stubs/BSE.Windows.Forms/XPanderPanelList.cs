// Stand-in for the BSE.Windows.Forms navigation panels, which no package registry serves: a list
// that stacks its XPanderPanels, each with a caption bar showing its Text, the expanded one
// filling the rest. Only the members the tool uses are here.
using System.Drawing;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public enum PanelStyle
    {
        Default,
        Office2007
    }

    public class XPanderPanelList : Panel
    {
        /// <summary>
        /// Both properties are only stored: this stub paints with neither, whereas the library
        /// draws the list's background and panel style from them.
        /// </summary>
        public Color GradientBackground { get; set; }
        public PanelStyle PanelStyle { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle area = DisplayRectangle;
            int free = area.Height - Controls.Count * XPanderPanel.CaptionHeight;
            int y = area.Top;
            foreach (Control c in Controls)
            {
                XPanderPanel xpp = c as XPanderPanel;
                int height = XPanderPanel.CaptionHeight + (xpp != null && xpp.Expand ? System.Math.Max(free, 0) : 0);
                c.SetBounds(area.Left, y, area.Width, height);
                y += height;
            }
        }
    }

    public class XPanderPanel : Panel
    {
        public const int CaptionHeight = 25;
        private bool expand;

        public XPanderPanel()
        {
            Padding = new Padding(0, CaptionHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Expanding a panel collapses its siblings, so one panel at a time fills the list.
        /// </summary>
        public bool Expand
        {
            get { return expand; }
            set
            {
                expand = value;
                if (value && Parent != null)
                {
                    foreach (Control c in Parent.Controls)
                    {
                        XPanderPanel other = c as XPanderPanel;
                        if (other != null && other != this)
                        {
                            other.expand = false;
                        }
                    }
                }
                if (Parent != null)
                {
                    Parent.PerformLayout();
                }
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < CaptionHeight)
            {
                Expand = true;
            }
        }
    }
}
