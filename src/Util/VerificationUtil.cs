using System.Text.RegularExpressions;
using System.Windows.Input;

namespace Kies.Plugin.ReadersHub.View.Util
{
    /// <summary>
    /// Input checks shared by the member views' text boxes.
    /// </summary>
    public static class VerificationUtil
    {
        /// <summary>
        /// True only when the text is one or more of the digits 0 to 9.
        /// </summary>
        public static bool CheckIsNumeric(string text)
        {
            return Regex.IsMatch(text, @"\A[0-9]+\z");
        }

        /// <summary>
        /// True for the space key, also when it comes through the IME.
        /// </summary>
        public static bool CheckIsSpaceIME(KeyEventArgs e)
        {
            return e.Key == Key.Space || (e.Key == Key.ImeProcessed && e.ImeProcessedKey == Key.Space);
        }
    }
}
