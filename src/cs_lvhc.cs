using System.Drawing;
using System.Windows.Forms;

namespace Speak
{
    // List view header colours: the column headers are owner-drawn in the given colours, while
    // the rows and their cells draw as usual.
    class cs_lvhc
    {
        public static void colorListViewHeader(ListView list, Color backColor, Color foreColor)
        {
            list.OwnerDraw = true;
            list.DrawColumnHeader += (s, e) =>
            {
                using (SolidBrush back = new SolidBrush(backColor))
                {
                    e.Graphics.FillRectangle(back, e.Bounds);
                }
                TextFormatFlags align = e.Header.TextAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                TextRenderer.DrawText(e.Graphics, e.Header.Text, list.Font, e.Bounds, foreColor, align | TextFormatFlags.VerticalCenter);
            };
            list.DrawItem += (s, e) => { e.DrawDefault = true; };
            list.DrawSubItem += (s, e) => { e.DrawDefault = true; };
        }
    }
}
