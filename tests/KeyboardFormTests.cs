/*
 * xUnit tests of KeyboardForm: the title follows the UI culture with English fallback, positioning
 * sits 12 pixels inside the working area, and PrepareForTyping shows a topmost window with the
 * caret after the text.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ShakeMaster
{
    public class KeyboardFormTests
    {
        [Fact]
        public void TitleFollowsUiLanguage()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            using (var form = new KeyboardForm())
            {
                Assert.Equal("Tastatur", form.Text);
                // French has no table, so reapplying localization must give the English fallback.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                form.ApplyLocalization();
                Assert.Equal("Keyboard", form.Text);
            }
        }

        [Fact]
        public void PositionBottomLeftKeepsTwelvePixelsInsideWorkingArea()
        {
            using (var form = new KeyboardForm())
            {
                form.PositionBottomLeft();
                // The expected position uses the working area of the screen under the mouse
                // pointer.
                var work = Screen.FromPoint(Cursor.Position).WorkingArea;
                Assert.Equal(work.Left + 12, form.Left);
                Assert.Equal(work.Bottom - 12, form.Bottom);
            }
        }

        [Fact]
        public void PrepareForTypingShowsWindowWithCaretAfterText()
        {
            using (var form = new KeyboardForm())
            {
                // Relies on the text box being the form's first control.
                var box = (TextBox)form.Controls[0];
                box.Text = "abc";
                box.SelectAll();
                form.PrepareForTyping();
                Assert.True(form.Visible);
                Assert.True(form.TopMost);
                Assert.True(box.Focused);
                // After SelectAll on abc, the caret must sit at index 3 with the selection
                // cleared.
                Assert.Equal(3, box.SelectionStart);
                Assert.Equal(0, box.SelectionLength);
            }
        }
    }
}
