// Stand-in for the syntax highlighting text box library (not served here): only the members Phoenix calls.
// A token to colour: the colour and optional font of its matches, how it is matched, and whether
// Ctrl+Space offers it for completion.
using System.Drawing;

namespace UrielGuy.SyntaxHighlightingTextBox
{
    public class HighlightDescriptor
    {
        public HighlightDescriptor(string token, Color color, Font font, DescriptorType descriptorType, DescriptorRecognition descriptorRecognition, bool useForAutoComplete)
        {
            Token = token;
            Color = color;
            Font = font;
            DescriptorType = descriptorType;
            DescriptorRecognition = descriptorRecognition;
            UseForAutoComplete = useForAutoComplete;
        }

        internal string Token { get; private set; }

        internal Color Color { get; private set; }

        /// <summary>
        /// The font of the matches, or null to keep the text box's font.
        /// </summary>
        internal Font Font { get; private set; }

        internal DescriptorType DescriptorType { get; private set; }

        internal DescriptorRecognition DescriptorRecognition { get; private set; }

        internal bool UseForAutoComplete { get; private set; }
    }
}
