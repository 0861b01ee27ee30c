// Stand-in for the syntax highlighting text box library (not served here): only the values Phoenix uses.
// How a word is matched against a descriptor's token; WholeWord: the whole word must equal it.
namespace UrielGuy.SyntaxHighlightingTextBox
{
    public enum DescriptorRecognition
    {
        WholeWord
    }
}
