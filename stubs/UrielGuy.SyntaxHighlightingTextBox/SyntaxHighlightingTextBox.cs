// Stand-in for the syntax highlighting text box library (not served here): only the members Phoenix calls.
// A RichTextBox that colours the words matching its HighlightDescriptors whenever its text
// changes. Words are the runs of text between Seperators. It keeps its own undo steps (Ctrl+Z,
// Ctrl+Y; at most MaxUndoRedoSteps) because the colouring would fill the native undo buffer,
// and Ctrl+Space offers the completion tokens in a menu at the caret.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UrielGuy.SyntaxHighlightingTextBox
{
    public class SyntaxHighlightingTextBox : RichTextBox
    {
        private readonly List<HighlightDescriptor> highlightDescriptors = new List<HighlightDescriptor>();
        private readonly List<char> seperators = new List<char>();
        private readonly LinkedList<Snapshot> undoSteps = new LinkedList<Snapshot>();
        private readonly LinkedList<Snapshot> redoSteps = new LinkedList<Snapshot>();
        private readonly ContextMenuStrip completionMenu = new ContextMenuStrip();
        private Snapshot current = new Snapshot(string.Empty, 0);
        private bool caseSensitive = true;
        private bool busy;

        public SyntaxHighlightingTextBox()
        {
            FilterAutoComplete = true;
            MaxUndoRedoSteps = 50;
        }

        /// <summary>
        /// Gets or sets whether words must match a token's case to be coloured or completed.
        /// </summary>
        public bool CaseSensitive
        {
            get
            {
                return caseSensitive;
            }
            set
            {
                caseSensitive = value;
                Highlight();
            }
        }

        /// <summary>
        /// Gets or sets whether Ctrl+Space offers only the tokens that start with the word before
        /// the caret, rather than every completion token.
        /// </summary>
        public bool FilterAutoComplete { get; set; }

        /// <summary>
        /// Gets or sets how many steps Ctrl+Z can go back; older steps are dropped.
        /// </summary>
        public int MaxUndoRedoSteps { get; set; }

        public List<HighlightDescriptor> HighlightDescriptors
        {
            get { return highlightDescriptors; }
        }

        /// <summary>
        /// Gets the characters that end a word. With none, the whole text is one word.
        /// </summary>
        public List<char> Seperators
        {
            get { return seperators; }
        }

        private StringComparison Comparison
        {
            get { return caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!busy)
            {
                RecordUndoStep();
                Highlight();
            }
            base.OnTextChanged(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // Text given before the window existed is coloured again once it does.
            base.OnHandleCreated(e);
            Highlight();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.Z:
                    StepBack();
                    return true;
                case Keys.Control | Keys.Y:
                    StepForward();
                    return true;
                case Keys.Control | Keys.Space:
                    ShowCompletion();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                completionMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Highlight()
        {
            if (busy)
            {
                return;
            }

            busy = true;
            int selectionStart = SelectionStart;
            int selectionLength = SelectionLength;
            string text = Text;

            SelectAll();
            SelectionColor = ForeColor;
            SelectionFont = Font;

            int wordStart = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || seperators.Contains(text[i]))
                {
                    if (i > wordStart)
                    {
                        ColourWord(wordStart, text.Substring(wordStart, i - wordStart));
                    }
                    wordStart = i + 1;
                }
            }

            Select(selectionStart, selectionLength);
            busy = false;
        }

        private void ColourWord(int start, string word)
        {
            foreach (HighlightDescriptor descriptor in highlightDescriptors)
            {
                if (Matches(word, descriptor))
                {
                    Select(start, word.Length);
                    SelectionColor = descriptor.Color;
                    if (descriptor.Font != null)
                    {
                        SelectionFont = descriptor.Font;
                    }
                    return;
                }
            }
        }

        private bool Matches(string word, HighlightDescriptor descriptor)
        {
            switch (descriptor.DescriptorRecognition)
            {
                case DescriptorRecognition.WholeWord:
                    return string.Equals(word, descriptor.Token, Comparison);
                default:
                    return false;
            }
        }

        private void RecordUndoStep()
        {
            undoSteps.AddLast(current);
            while (undoSteps.Count > Math.Max(0, MaxUndoRedoSteps))
            {
                undoSteps.RemoveFirst();
            }
            redoSteps.Clear();
            current = new Snapshot(Text, SelectionStart);
        }

        private void StepBack()
        {
            if (undoSteps.Count == 0)
            {
                return;
            }
            redoSteps.AddLast(current);
            Snapshot previous = undoSteps.Last.Value;
            undoSteps.RemoveLast();
            Restore(previous);
        }

        private void StepForward()
        {
            if (redoSteps.Count == 0)
            {
                return;
            }
            undoSteps.AddLast(current);
            Snapshot next = redoSteps.Last.Value;
            redoSteps.RemoveLast();
            Restore(next);
        }

        private void Restore(Snapshot snapshot)
        {
            busy = true;
            Text = snapshot.Text;
            busy = false;
            current = snapshot;
            Highlight();
            Select(Math.Min(snapshot.Caret, TextLength), 0);
        }

        private void ShowCompletion()
        {
            string text = Text;
            int caret = SelectionStart;
            int wordStart = caret;
            while (wordStart > 0 && !seperators.Contains(text[wordStart - 1]))
            {
                wordStart--;
            }
            string partial = text.Substring(wordStart, caret - wordStart);

            while (completionMenu.Items.Count > 0)
            {
                completionMenu.Items[0].Dispose();
            }

            List<string> offered = new List<string>();
            foreach (HighlightDescriptor descriptor in highlightDescriptors)
            {
                string token = descriptor.Token;
                if (!descriptor.UseForAutoComplete || offered.Contains(token))
                {
                    continue;
                }
                if (FilterAutoComplete && !token.StartsWith(partial, Comparison))
                {
                    continue;
                }
                offered.Add(token);
                completionMenu.Items.Add(token, null, (sender, e) => Complete(wordStart, partial, token));
            }

            if (offered.Count == 0)
            {
                return;
            }

            Point position = GetPositionFromCharIndex(caret);
            position.Y += Font.Height;
            completionMenu.Show(this, position);
        }

        /// <summary>
        /// Puts the token in place of the word before the caret when it completes that word, or
        /// at the caret otherwise.
        /// </summary>
        private void Complete(int wordStart, string partial, string token)
        {
            if (token.StartsWith(partial, Comparison))
            {
                Select(wordStart, partial.Length);
            }
            else
            {
                Select(wordStart + partial.Length, 0);
            }
            SelectedText = token;
        }

        private struct Snapshot
        {
            public Snapshot(string text, int caret)
            {
                Text = text;
                Caret = caret;
            }

            public string Text { get; }

            public int Caret { get; }
        }
    }
}
