// Stand-in for Microsoft.International.Converters.PinYinConverter.ChineseChar (the ChnCharInfo
// library), which no package registry serves. It holds only what the callers use: IsValidChar,
// the constructor and Pinyins. It knows the initial letter of a character's reading and no more:
// the GB2312 level-1 characters (0xB0A1-0xD7F9) are ordered by pinyin, so the code range a
// character falls in gives its initial. Pinyins holds that one letter, upper case.
using System;
using System.Collections.ObjectModel;
using System.Text;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        // First GB2312 code of each initial, in code order; no reading starts with I, U or V.
        private static readonly int[] RangeStarts = {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7,
            0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6,
            0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1 };
        private static readonly char[] Initials = "ABCDEFGHJKLMNOPQRSTWXYZ".ToCharArray();
        private const int LastLevel1Code = 0xD7F9;

        private static Encoding gb2312;
        private static Encoding Gb2312
        {
            get
            {
                if (gb2312 == null)
                    gb2312 = Encoding.GetEncoding("gb2312");
                return gb2312;
            }
        }

        private readonly char chineseCharacter;
        private readonly ReadOnlyCollection<string> pinyins;

        public ChineseChar(char ch)
        {
            int index = InitialIndex(ch);
            if (index < 0)
                throw new NotSupportedException("The character is not a GB2312 level-1 Chinese character: " + ch);
            chineseCharacter = ch;
            pinyins = new ReadOnlyCollection<string>(new[] { Initials[index].ToString() });
        }

        public char ChineseCharacter
        {
            get { return chineseCharacter; }
        }

        /// <summary>
        /// The readings known for the character: here only the initial letter.
        /// </summary>
        public ReadOnlyCollection<string> Pinyins
        {
            get { return pinyins; }
        }

        public short PinyinCount
        {
            get { return (short)pinyins.Count; }
        }

        public static bool IsValidChar(char ch)
        {
            return InitialIndex(ch) >= 0;
        }

        private static int InitialIndex(char ch)
        {
            if (ch < 0x80)
                return -1;
            byte[] bytes = Gb2312.GetBytes(new[] { ch });
            if (bytes.Length != 2)
                return -1;
            int code = bytes[0] * 256 + bytes[1];
            if (code < RangeStarts[0] || code > LastLevel1Code)
                return -1;
            int index = RangeStarts.Length - 1;
            while (code < RangeStarts[index])
                index--;
            return index;
        }
    }
}
