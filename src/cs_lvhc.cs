/*
 * Colours a ListView's column headers by turning on OwnerDraw and painting each header in
 * DrawColumnHeader. DrawItem and DrawSubItem hand the rows back to default drawing. Each call adds
 * another set of handlers.
 */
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
                using (SolidBrush text = new SolidBrush(foreColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
                {
                    // Only Center is honoured; any other alignment, Right included, draws
                    // left-aligned.
                    format.Alignment = e.Header.TextAlign == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                    // Long header text stays on one line and is cut with an ellipsis.
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    e.Graphics.DrawString(e.Header.Text, list.Font, text, e.Bounds, format);
                }
            };
            // OwnerDraw covers the rows as well, so without these two handlers rows and cells
            // would not be drawn.
            list.DrawItem += (s, e) => { e.DrawDefault = true; };
            list.DrawSubItem += (s, e) => { e.DrawDefault = true; };
        }
    }
}
