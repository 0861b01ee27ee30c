using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Phoenix.Gui.Frame
{
    /// <summary>
    /// Writes the trace messages of the program at the end of a text box (the log frame's).
    /// </summary>
    public class TextBoxTraceListener : TraceListener
    {
        private readonly TextBox textBox;

        public TextBoxTraceListener(TextBox textBox)
        {
            this.textBox = textBox;
        }

        public override void Write(string message)
        {
            // Once the box is closed the messages are dropped.
            if (textBox.IsDisposed)
            {
                return;
            }
            // Trace is written from any thread; the box is changed on the thread that owns it.
            if (textBox.InvokeRequired)
            {
                try
                {
                    textBox.BeginInvoke(new Action<string>(Write), message);
                }
                catch (InvalidOperationException)
                {
                    // The box was closed in the meantime.
                }
                return;
            }
            textBox.AppendText(message);
        }

        public override void WriteLine(string message)
        {
            Write(message + Environment.NewLine);
        }
    }
}
