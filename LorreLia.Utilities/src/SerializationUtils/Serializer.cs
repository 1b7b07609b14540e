/*
 * Writes an object to an XML file and reads one back with XmlSerializer, built for the object's
 * runtime type when writing and for the given type when reading.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace LorreLia.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object serializationObject, string fullPath)
        {
            var serializer = new XmlSerializer(serializationObject.GetType());
            using (var memory = new MemoryStream())
            {
                // The writer is disposed before ToArray, so its buffered text reaches the memory
                // stream; the file is written only after serialization has succeeded.
                using (var writer = new StreamWriter(memory))
                    serializer.Serialize(writer, serializationObject);
                File.WriteAllBytes(fullPath, memory.ToArray());
            }
        }

        /// <param name="catchExceptions">null instead of an exception</param>
        /// <param name="useCanDeserializeToCheck">null when the file's root does not fit the type</param>
        public static object DeserializeXml(Type serializationClass, string fullPath, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(serializationClass);
                using (var reader = XmlReader.Create(fullPath))
                {
                    // CanDeserialize checks the root element against the type, and the same reader
                    // then goes on to Deserialize.
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                        return null;
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                // Reached only when catchExceptions is true; otherwise errors from opening,
                // checking or reading propagate to the caller.
                return null;
            }
        }
    }
}
