/*
 * Loads an XML file with external resource resolution switched off and returns its elements by tag
 * name; LoadDoc must run before GetItems.
 */
using System;
using System.Xml;

public class GeneralXmlParser
{
    private XmlDocument xDoc;

    private void initialize()
    {
        xDoc = new XmlDocument();
        xDoc.XmlResolver = null;
    }

    public void LoadDoc(String path)
    {
        this.initialize();
        this.xDoc.Load(path);
    }

    public XmlNodeList GetItems(String tag)
    {
       return this.xDoc.GetElementsByTagName(tag);
    }


}
