/*
 * Copies strings into fixed '\0'-padded char arrays and back, and filters key presses for number
 * boxes.
 */
namespace JJXC
{
    /// <summary>
    /// 其他：字符串和字符数组的转换，数字输入框的按键判断。
    /// </summary>
    public class QT
    {
        public static void StringToSz(char[] s, string text)//字符串存入数组，其余位置补'\0'
        {
            // Text longer than the array is cut off.
            for (int i = 0; i < s.Length; i++)
                s[i] = i < text.Length ? text[i] : '\0';
        }

        public static string SzToString(char[] f)//数组到'\0'为止的字符串
        {
            int i = System.Array.IndexOf(f, '\0');
            // If there is no '\0', the whole array is used.
            return new string(f, 0, i < 0 ? f.Length : i);
        }

        public static bool KeyPress(char c)//数字和退格键可输入
        {
            return (c >= '0' && c <= '9') || c == '\b';
        }
    }
}
