/*
 * Converts a nested name-to-value tree to and from an XML document whose root element name is
 * given by the caller. ToElement writes each dictionary as an element with one child per key. Each
 * list becomes an element marked List="true" with Item children, and each string becomes an
 * element's text. FromElement and FromValueElement reverse this, telling the shapes apart by the
 * List attribute and by whether the element has children. Keys become element names, so XElement
 * rejects keys that are not valid XML names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MD.OptionsModular
{
    /// <summary>
    /// Serialized options by name. Values are strings, nested DictionaryStringObjects, or lists
    /// of DictionaryStringObjects. Saved as plain XML: one element per name.
    /// </summary>
    public class DictionaryStringObject : Dictionary<string, object>
    {
        private const string cListAttribute = "List";
        private const string cListItem = "Item";

        public void SaveToFile(string ThePath, string RootName)
        {
            new XDocument(ToElement(RootName, this)).Save(ThePath);
        }

        /// <summary>
        /// Throws when the file is missing, is not well-formed XML or its root element is not RootName.
        /// </summary>
        public static DictionaryStringObject LoadFromFile(string ThePath, string RootName)
        {
            XElement TheRoot = XDocument.Load(ThePath).Root;
            // Only the local name is compared, so a namespace on the root is ignored.
            if (TheRoot.Name.LocalName != RootName)
                throw new System.IO.InvalidDataException(ThePath + " holds " + TheRoot.Name.LocalName + ", not " + RootName + ".");
            return FromElement(TheRoot);
        }

        private static XElement ToElement(string TheName, object TheValue)
        {
            DictionaryStringObject TheDictionary = TheValue as DictionaryStringObject;
            if (TheDictionary != null)
                return new XElement(TheName, TheDictionary.Select(Entry => ToElement(Entry.Key, Entry.Value)));

            List<object> TheList = TheValue as List<object>;
            if (TheList != null)
                return new XElement(TheName, new XAttribute(cListAttribute, "true"), TheList.Select(Item => ToElement(cListItem, Item)));

            // A null value gives an empty element, which reads back as "".
            return new XElement(TheName, (string)TheValue);
        }

        private static object FromValueElement(XElement TheElement)
        {
            // The attribute is checked first, so an empty list still reads back as a list rather
            // than as "".
            if (TheElement.Attribute(cListAttribute) != null)
                return TheElement.Elements().Select(FromValueElement).ToList();

            if (TheElement.HasElements)
                return FromElement(TheElement);

            return TheElement.Value;
        }

        private static DictionaryStringObject FromElement(XElement TheElement)
        {
            DictionaryStringObject TheDictionary = new DictionaryStringObject();
            foreach (XElement Child in TheElement.Elements())
                TheDictionary[Child.Name.LocalName] = FromValueElement(Child);
            return TheDictionary;
        }
    }
}
