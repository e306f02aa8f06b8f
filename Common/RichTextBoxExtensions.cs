/*
 * Appends coloured text to a RichTextBox: it places an empty selection at the end and colours it
 * so the appended text takes that colour, then restores ForeColor; any exception is swallowed.
 */
using System.Drawing;
using System.Windows.Forms;


// Helper class for coloring log output.
namespace Common
{
    public static class RichTextBoxExtensions
    {
        public static void AppendText(this RichTextBox richBox, string text, Color color)
        {
            try
            { 
                richBox.SelectionStart = richBox.TextLength;
                richBox.SelectionLength = 0;
                richBox.SelectionColor = color;
                richBox.AppendText(text);
                richBox.SelectionColor = richBox.ForeColor;
            }
            catch
            {
            }
        }
    }
}
