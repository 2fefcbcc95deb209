using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelriZo
{
    /// <summary>
    /// A group with a caption bar; a click on the bar collapses the group to the bar and expands
    /// it again to ExpandToSize, where 0,0 means the size it was designed with.
    /// </summary>
    public class CollapsableGroup : Panel
    {
        private const int CaptionHeight = 22;
        private Size expanded_size;
        private bool collapsed;

        public CollapsableGroup()
        {
            Padding = new Padding(0, CaptionHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public string Caption { get; set; }
        public Color CaptionBarBackColor { get; set; }
        public Size ExpandToSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, Width, CaptionHeight);
            using (SolidBrush brush = new SolidBrush(CaptionBarBackColor))
            {
                e.Graphics.FillRectangle(brush, bar);
            }
            TextRenderer.DrawText(e.Graphics, (collapsed ? "+ " : "- ") + Caption, Font, bar, Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y >= CaptionHeight)
            {
                return;
            }
            if (collapsed)
            {
                Size = ExpandToSize.IsEmpty ? expanded_size : ExpandToSize;
            }
            else
            {
                expanded_size = Size;
                Height = CaptionHeight;
            }
            collapsed = !collapsed;
            Invalidate();
        }
    }
}
