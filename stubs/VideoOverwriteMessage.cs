// Stands in for the editor's video overwrite message window and its button flags.
using System;

namespace EditorDotNet
{
    [Flags]
    public enum Buttons
    {
        None = 0,
        Yes = 1,
        No = 2,
        Cancel = 4
    }

    /// <summary>
    /// Records what it is shown with. It answers only what a test or the example set beforehand in
    /// NextResponse (ShowDialog then returns true), throws NextException when one is set, and
    /// otherwise closes without an answer (ShowDialog returns null). Both are used up by one
    /// ShowDialog.
    /// </summary>
    public class VideoOverwriteMessage
    {
        public static Buttons? NextResponse;
        public static Exception NextException;
        /// <summary>The window made last, to read what it was given.</summary>
        public static VideoOverwriteMessage Last;

        public VideoOverwriteMessage(string caption, string text, Buttons buttons)
        {
            Caption = caption;
            Text = text;
            Buttons = buttons;
            Last = this;
        }

        public string Caption { get; }
        public string Text { get; }
        public Buttons Buttons { get; }
        public Buttons Response { get; private set; }

        public bool? ShowDialog()
        {
            Exception exception = NextException;
            Buttons? response = NextResponse;
            NextException = null;
            NextResponse = null;
            if (exception != null)
            {
                throw exception;
            }
            if (response == null)
            {
                return null;
            }
            Response = response.Value;
            return true;
        }
    }
}
