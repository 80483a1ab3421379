/*
 * Paints checked toggle buttons on a toolbar with a solid light green background and leaves all
 * other items to the standard professional renderer.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FBReader.GUI
{
    public class MyRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            var button = e.Item as ToolStripButton;
            // A button counts only if CheckOnClick is set, so a checked button without it keeps
            // the default look.
            if (button != null && button.CheckOnClick && button.Checked)
            {
                // The rectangle starts at Point.Empty because the item's graphics use coordinates
                // local to the item.
                var boundsRect = new Rectangle(Point.Empty, e.Item.Size);
                e.Graphics.FillRectangle(Brushes.LightGreen, boundsRect);
            }
            else
            {
                base.OnRenderButtonBackground(e);
            }
        }
    }
}
