// 替身: 代替 Scintilla 的词法器助手, 只按文件扩展名选定 LexerName(不着色)。
using System.IO;
using ScintillaNET;

namespace VPKSoft.ScintillaLexers
{
    public static class ScintillaLexers
    {
        public static bool CreateLexer(Scintilla scintilla, string fileName)
        {
            // Only these extensions are recognised here; the library knows many more languages.
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".cs":
                case ".js":
                    scintilla.LexerName = "cpp";
                    return true;
                case ".json":
                    scintilla.LexerName = "json";
                    return true;
                case ".html":
                    scintilla.LexerName = "hypertext";
                    return true;
                case ".vb":
                    scintilla.LexerName = "vb";
                    return true;
                default:
                    scintilla.LexerName = null;
                    return false;
            }
        }
    }
}
