/*
 * Model for XmlSerializer of a configuration document: a root whose appSettings holds add entries,
 * each a key/value attribute pair.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorreLia.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// No wrapping element: each add child maps directly to one list entry.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
