/*
 * Looks up display texts by key in XML resources embedded in an assembly, picking the resource by
 * the current Language and keeping one dictionary per assembly and language in a shared cache. The
 * public GetString overloads resolve the calling assembly and pass it on, and SetControlsText
 * walks a Windows Forms control tree using each control's Name as the key. Every lookup goes
 * through GetStrings, which loads and parses the resources on the first request for an assembly
 * and language pair and returns the cached dictionary after that.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Ac.Mui
{
    /// <summary>
    /// Texts by key from the XML resource "Localization.{Language}.xml" embedded in the asking assembly:
    /// &lt;Localization&gt;&lt;String Key="..."&gt;text&lt;/String&gt;&lt;/Localization&gt;.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// Keyed by assembly full name plus language; guarded by locking on itself.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> Cache = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Changing this selects other resources on the next lookup; dictionaries already loaded
        /// for other languages stay cached.
        /// </summary>
        public static string Language { get; set; } = "en";

        /// <summary>
        /// NoInlining keeps GetCallingAssembly pointing at the real caller; if this method were
        /// inlined, it could report the caller's caller instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key) => GetString(Assembly.GetCallingAssembly(), key, key);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue) => GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            // A null key returns the default without loading anything.
            return key != null && GetStrings(assembly).TryGetValue(key, out var text) ? text : defaultValue;
        }

        /// <summary>
        /// Sets the text of the container and of every control it holds whose name is a key of the
        /// container's assembly.
        /// </summary>
        public static void SetControlsText(Control container) => SetControlsText(container, container.GetType().Assembly);

        /// <summary>
        /// Each child is looked up in the container's assembly, even when its own type is declared
        /// in another assembly.
        /// </summary>
        private static void SetControlsText(Control control, Assembly assembly)
        {
            // A control with no entry keeps its current Text.
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
                SetControlsText(child, assembly);
        }

        private static Dictionary<string, string> GetStrings(Assembly assembly)
        {
            // For example, Language "en" gives "{FullName}|en".
            var cacheKey = assembly.FullName + "|" + Language;
            // The lock also covers loading, so concurrent first calls for one key load the
            // resources only once.
            lock (Cache)
            {
                if (Cache.TryGetValue(cacheKey, out var strings))
                    return strings;
                strings = new Dictionary<string, string>();
                foreach (var name in assembly.GetManifestResourceNames())
                {
                    // Every resource whose name ends with the suffix is merged, so for "en" both
                    // "A.Localization.en.xml" and "B.Localization.en.xml" count, and on a
                    // duplicate key the later one's text wins.
                    if (!name.EndsWith("Localization." + Language + ".xml"))
                        continue;
                    using (var stream = assembly.GetManifestResourceStream(name))
                        foreach (var element in XDocument.Load(stream).Root.Elements("String"))
                            strings[(string)element.Attribute("Key")] = element.Value;
                }
                // An empty dictionary is cached as well, so an assembly without matching resources
                // is not scanned again.
                Cache[cacheKey] = strings;
                return strings;
            }
        }
    }
}
