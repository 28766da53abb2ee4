/*
 * Creates the keyboard window, positions and readies it, then runs the message loop on it until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace ShakeMaster
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var form = new KeyboardForm();
            form.PositionBottomLeft();
            form.PrepareForTyping();
            Application.Run(form);
        }
    }
}
