/*
 * Deserializes XML bytes into a T with XmlSerializer; a null XmlResolver keeps the reader from
 * fetching external resources the document references.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using UnityEngine;

public class _MySwitcher
{
    public static T DeserializeObjecto<T>(byte[] serilizedBytes)
    {
        XmlSerializer x = new XmlSerializer(typeof(T));
        XmlReaderSettings settings = new XmlReaderSettings();
        settings.XmlResolver = null;
        using (MemoryStream s = new MemoryStream(serilizedBytes))
        using (XmlReader reader = XmlReader.Create(s, settings))
        {
            return (T)x.Deserialize(reader);
        }
    }
}
