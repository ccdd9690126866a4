/*
 * Languages numbered 0 to 9 in declared order, with Japanese first and so the default;
 * LANGUAGE_INVALID_LAST, at 10, counts them.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    public enum teLANGUAGES
    {
        LANGUAGE_JAPANESE,
        LANGUAGE_ENGLISH,
        LANGUAGE_GERMAN,
        LANGUAGE_SIMPLIFIED_CHINESE,
        LANGUAGE_TRADITIONAL_CHINESE,
        LANGUAGE_ITALIAN,
        LANGUAGE_FRENCH,
        LANGUAGE_SPANISH,
        LANGUAGE_PORTUGUESE,
        LANGUAGE_KOREAN,
        LANGUAGE_INVALID_LAST
    }
}
