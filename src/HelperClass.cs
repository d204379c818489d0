using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace GameBrain
{
    /// <summary>
    /// Helpers shared by the menus.
    /// </summary>
    public static class HelperClass
    {
        /// <summary>
        /// Thai vowel and tone marks stand above and below the line, so Thai text needs more line
        /// spacing than a Text component gives by default, or the marks are cut off.
        /// </summary>
        private const float ThaiLineSpacing = 1.3f;

        /// <summary>
        /// Gives each active Text that holds Thai script the Thai line spacing. Any other text stays as
        /// it is. Call it once every text is set.
        /// </summary>
        public static void AdjustThaiLanguageForAllTextComponents()
        {
            foreach (Text text in Object.FindObjectsOfType<Text>())
            {
                // The Thai block of Unicode runs from U+0E00 to U+0E7F.
                if (text.text != null && text.text.Any(c => c >= '\u0E00' && c <= '\u0E7F'))
                {
                    text.lineSpacing = ThaiLineSpacing;
                }
            }
        }
    }
}
