/*
 * Contract for looking up a translated value, of any type, by string key.
 */
using System.Windows;

namespace LorreLia.Revit.FramingExtensions4D.Translation
{
    public interface ITranslationProvider
    {
        object Translate(string key);
    }
}
