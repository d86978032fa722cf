/*
 * Translates a text from one culture's language into another's.
 */
using System.Globalization;

namespace GoogleTranslationApiServices
{
    public interface ITranslatorService
    {
        string Translate(string text, CultureInfo from, CultureInfo to);
    }
}
