// Stand-in for the syntax highlighting text box library (not served here): only the values Phoenix uses.
// What a descriptor's token stands for; Word: the token is matched against single words.
namespace UrielGuy.SyntaxHighlightingTextBox
{
    public enum DescriptorType
    {
        Word
    }
}
