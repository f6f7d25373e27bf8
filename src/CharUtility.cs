/*
 * Null-tolerant string helpers: one doubles single quotes so text can sit inside an SQL literal,
 * the other turns null into an empty string.
 */
namespace JointVideoSound
{
    public class CharUtility
    {
        /// <summary>
        /// 指定された文字列中の特殊文字を、SQLに埋め込める文字列に変換します。
        /// </summary>
        public static string EscapeSingleQuote(string value)
        {
            if (null == value)
            {
                return value;
            }
            // For example, it's becomes it''s; a null value was already returned unchanged above.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// nullの場合は、空文字に変換して返す
        /// </summary>
        /// <returns>nullの場合は、空文字</returns>
        public static string NullToString(string value)
        {
            if (value == null)
                value = "";
            return value;
        }
    }
}
