using System.Globalization;

namespace Localization
{
    /// <summary>
    /// Looks up message strings in the language of the current UI culture: Chinese for any zh
    /// culture, English otherwise.
    /// </summary>
    public class LanguageManager
    {
        public static readonly LanguageManager Instance = new LanguageManager();

        public string getLocaltionStr(string key)
        {
            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh")
            {
                return zh_CN.ResourceManager.GetString(key);
            }
            return en_US.ResourceManager.GetString(key);
        }
    }
}
