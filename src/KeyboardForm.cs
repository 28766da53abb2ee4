/*
 * A topmost tool window with a dark multiline text box filling it; PositionBottomLeft places it on
 * the cursor's screen, ApplyLocalization refreshes its title, and PrepareForTyping shows it with
 * the caret after existing text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ShakeMaster
{
    public class KeyboardForm : Form
    {
        private readonly TextBox inputBox;

        public KeyboardForm()
        {
            Size = new Size(620, 360);
            Text = Localizer.Get("KeyboardTitle");
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(18, 22, 28);

            inputBox = new TextBox
            {
                Multiline = true,
                Dock = DockStyle.Fill,
                ReadOnly = false,
                Font = new Font("Consolas", 12),
                BackColor = Color.FromArgb(14, 18, 24),
                ForeColor = Color.FromArgb(224, 224, 224),
                BorderStyle = BorderStyle.None,
                ScrollBars = ScrollBars.Vertical
            };

            Controls.Add(inputBox);
        }

        public void PositionBottomLeft()
        {
            var work = Screen.FromPoint(Cursor.Position).WorkingArea;
            // Uses the current Height, so resize before calling; with a working-area bottom of
            // 1040 and height 360, the top lands at 668.
            Location = new Point(work.Left + 12, work.Bottom - Height - 12);
        }

        public void ApplyLocalization()
        {
            Text = Localizer.Get("KeyboardTitle");
        }

        public void PrepareForTyping()
        {
            if (!Visible)
            {
                Show();
            }

            TopMost = true;
            BringToFront();
            Activate();
            inputBox.Focus();
            // A zero-length selection at TextLength puts the caret at the end, so typing appends
            // instead of replacing selected text.
            inputBox.SelectionStart = inputBox.TextLength;
            inputBox.SelectionLength = 0;
        }

    }
}
