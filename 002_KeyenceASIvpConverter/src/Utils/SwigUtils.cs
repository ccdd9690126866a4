/*
 * Turns a native buffer of 16-bit units into a managed string.
 */
namespace Keyence.AS.IvpConverter.Utils
{
    using System.Text;

    using Keyence.AS.IvpConverter.LogicCtrlWrapper;

    internal static class SwigUtils
    {
        public static string GetString(SWIGTYPE_p_unsigned_short pwc, int bufSize)
        {
            var str = new StringBuilder();

            var wordArray = WORD_Array.frompointer(pwc);
            // A null wrapper from frompointer yields an empty string.
            if (wordArray == null)
            {
                return str.ToString();
            }

            // Reads at most bufSize units and stops at the first zero. For example, units 0x41,
            // 0x42, 0 give "AB", and a zero or negative bufSize gives an empty string.
            for (var i = 0; i < bufSize; i++)
            {
                var ch = wordArray.getitem(i);
                if (ch == 0)
                {
                    break;
                }

                str.Append((char)ch);
            }

            return str.ToString();
        }
    }
}
