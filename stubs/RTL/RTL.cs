// Stand-in for the RTL text plugin (RTLService.RTL: right-to-left text for left-to-right labels): not the plugin.
using System.Collections.Generic;
using System.Text;

namespace RTLService
{
    /// <summary>
    /// Text labels lay text out left to right and wrap it themselves, which breaks right-to-left text. ConvertWordWrap
    /// wraps the text at word boundaries to the label width first, then puts each line in display order: the line
    /// is reversed, runs of left-to-right characters (Latin letters, digits) keep their own order, and paired
    /// brackets are mirrored. There are no font metrics here, so a character is taken as CharacterWidth wide.
    /// Letters are not reshaped into their joined forms.
    /// </summary>
    public static class RTL
    {
        private const float CharacterWidth = 12f;

        public static string ConvertWordWrap(string text, float width)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            int maxCharacters = width > CharacterWidth ? (int)(width / CharacterWidth) : 1;
            List<string> lines = new List<string>();
            foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                Wrap(paragraph, maxCharacters, lines);
            }
            for (int i = 0; i < lines.Count; i++)
            {
                lines[i] = ToDisplayOrder(lines[i]);
            }
            return string.Join("\n", lines.ToArray());
        }

        private static void Wrap(string paragraph, int maxCharacters, List<string> lines)
        {
            StringBuilder line = new StringBuilder();
            foreach (string word in paragraph.Split(' '))
            {
                if (line.Length > 0 && line.Length + 1 + word.Length > maxCharacters)
                {
                    lines.Add(line.ToString());
                    line.Length = 0;
                }
                if (line.Length > 0)
                {
                    line.Append(' ');
                }
                line.Append(word);
            }
            lines.Add(line.ToString());
        }

        private static string ToDisplayOrder(string line)
        {
            char[] characters = line.ToCharArray();
            System.Array.Reverse(characters);
            int start = 0;
            while (start < characters.Length)
            {
                if (!IsLeftToRight(characters[start]))
                {
                    characters[start] = Mirror(characters[start]);
                    start++;
                    continue;
                }
                int end = start;
                while (end + 1 < characters.Length && IsLeftToRight(characters[end + 1]))
                {
                    end++;
                }
                System.Array.Reverse(characters, start, end - start + 1);
                start = end + 1;
            }
            return new string(characters);
        }

        private static bool IsLeftToRight(char character)
        {
            return char.IsLetterOrDigit(character) && !IsRightToLeft(character);
        }

        private static bool IsRightToLeft(char character)
        {
            return (character >= '\u0590' && character <= '\u08FF')
                || (character >= '\uFB1D' && character <= '\uFDFF')
                || (character >= '\uFE70' && character <= '\uFEFF');
        }

        private static char Mirror(char character)
        {
            switch (character)
            {
                case '(': return ')';
                case ')': return '(';
                case '[': return ']';
                case ']': return '[';
                case '{': return '}';
                case '}': return '{';
                case '<': return '>';
                case '>': return '<';
                default: return character;
            }
        }
    }
}
