// Stand-in for CommandLink of the Windows API Code Pack, which no registry serves here: a button
// that draws its NoteText under its Text in a smaller font.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Controls.WindowsForms
{
    public class CommandLink : Button
    {
        public CommandLink()
        {
            TextAlign = ContentAlignment.TopLeft;
        }

        public string NoteText { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font noteFont = new Font(Font.FontFamily, Font.Size * 0.85f))
            {
                Rectangle noteArea = new Rectangle(Padding.Left + 3, Font.Height + 8, Width - 6, Height - Font.Height - 10);
                TextRenderer.DrawText(e.Graphics, NoteText, noteFont, noteArea, ForeColor, TextFormatFlags.WordBreak);
            }
        }
    }
}
