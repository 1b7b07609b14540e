/*
 * Builds a description attribute's text on each read from a localization lookup of its key,
 * wrapped in a fixed prefix and postfix.
 */
using System.Text;
using Ac.Mui;

namespace LorreLia.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : System.ComponentModel.DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text as is.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "") { }

        public override string Description
        {
            get
            {
                // DescriptionValue is the key passed to the base constructor; prefix "(" and
                // postfix ")" around "Name" give "(Name)".
                return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
