// Stand-in for NGUI's NGUIText text helpers: StripSymbols removes NGUI's markup tags from a text.
using System.Text;

public static class NGUIText
{
    private static readonly string[] Tags =
    {
        "-", "b", "/b", "i", "/i", "u", "/u", "s", "/s", "sub", "/sub", "sup", "/sup", "c", "/c", "/url"
    };

    /// <summary>
    /// The text without colour tags ([rrggbb], [rrggbbaa], [-]), style tags ([b], [i], [u], [s], [sub], [sup], [c]
    /// and their closing forms) and link tags ([url=...], [/url]); any other bracketed text stays.
    /// </summary>
    public static string StripSymbols(string text)
    {
        if (text == null) return null;
        StringBuilder result = new StringBuilder(text.Length);
        int i = 0;
        while (i < text.Length)
        {
            int length = text[i] == '[' ? SymbolLength(text, i) : 0;
            if (length > 0)
            {
                i += length;
                continue;
            }
            result.Append(text[i]);
            i++;
        }
        return result.ToString();
    }

    /// <summary>The length of the tag starting with '[' at start, or 0 if none starts there.</summary>
    private static int SymbolLength(string text, int start)
    {
        int close = text.IndexOf(']', start + 1);
        if (close < 0) return 0;
        string inner = text.Substring(start + 1, close - start - 1);
        bool symbol = System.Array.IndexOf(Tags, inner) >= 0
            || ((inner.Length == 6 || inner.Length == 8) && IsHex(inner))
            || (inner.StartsWith("url=") && inner.IndexOf('[') < 0);
        return symbol ? close - start + 1 : 0;
    }

    private static bool IsHex(string s)
    {
        foreach (char c in s)
        {
            bool hex = (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
            if (!hex) return false;
        }
        return true;
    }
}
