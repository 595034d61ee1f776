/*
 * Reads the game's texts from the XML files in Application.streamingAssetsPath, one file per
 * En_typeXml. A read finds one tag by name; its attributes are then fetched one by one, and
 * GetLastXmlOperState tells whether the last read found the tag.
 */
using System.IO;
using System.Xml;
using UnityEngine;

public enum En_typeXml { shop, minigame_help, notes }

public static class xml_processing {
    static bool lastOperState;
    static XmlElement lastTag;

    /// <summary>Finds the first element named tag in the file of type; the state says if it was found.</summary>
    public static void ReadTagFromXmlFile(En_typeXml type, string tag) {
        lastTag = null;
        string path = Path.Combine(Application.streamingAssetsPath, type.ToString() + ".xml");
        if (File.Exists(path)) {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            lastTag = doc.GetElementsByTagName(tag)[0] as XmlElement;
        }
        lastOperState = lastTag != null;
    }

    public static bool GetLastXmlOperState() {
        return lastOperState;
    }

    /// <summary>The attribute of the tag last read, or an empty string when it has none.</summary>
    public static string GetXmlAttrValue(string attr) {
        return lastTag == null ? string.Empty : lastTag.GetAttribute(attr);
    }
}
