// Stand-in for the SoftwareLocker library, which is not available here. It holds only the three
// members that TempTrackNewVersion calls to encode and decode the installer address that the
// update server sends.
using System;
using System.Linq;
using System.Text;

namespace SoftwareLocker
{
    public class TrialMaker
    {
        /// <summary>
        /// Returns the text with its characters in reverse order.
        /// </summary>
        public static string QT_Rev_char_Functioning(string text)
        {
            return new string(text.Reverse().ToArray());
        }
    }

    public class EncryptRegistry
    {
        public static string base64Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string base64Decode(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text));
        }
    }
}
