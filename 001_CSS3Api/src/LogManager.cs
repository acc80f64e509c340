/*
 * Collects log entries in a static in-memory list, each tagged with a type string and the frame it
 * was made on, and can save the whole list as an indented UTF-8 XML file. The showLog flag is read
 * through lockLog, which forces it on.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

public static class LogManager {

    public static List<LogItem> logList = new List<LogItem>();

    private static bool _showLog = false;
    public static bool lockLog = false;

    /// <summary>
    /// While lockLog is true the getter returns true and the setter stores true whatever is
    /// assigned, so after unlocking showLog stays true until set again.
    /// </summary>
    public static bool showLog {
        get {
            if (lockLog)
            {
                return true;
            }
            return _showLog;
        }
        set{
            if (lockLog)
            {
                _showLog = true;
            }
            else
            {
                _showLog = value;
            }
        }
    }

    /// <summary>
    /// Adds the error.
    /// </summary>
    /// <param name="discription">Discription.</param>
    /// <param name="owner">Owner.</param>
    public static void AddError(string discription, string owner)
    {
        LogItem newLogItem = new LogItem("Error", discription, owner);
        logList.Add(newLogItem);
    }

    /// <summary>
    /// Adds the warning.
    /// </summary>
    /// <param name="discription">Discription.</param>
    /// <param name="owner">Owner.</param>
    public static void AddWarning(string discription, string owner)
    {
        LogItem newLogItem = new LogItem("Warning", discription, owner);
        logList.Add(newLogItem);
    }

    /// <summary>
    /// Adds the log item.
    /// </summary>
    /// <param name="discription">Discription.</param>
    /// <param name="owner">Owner.</param>
    public static void AddLogItem(string discription, string owner)
    {
        LogItem newLogItem = new LogItem("Log Item", discription, owner);
        logList.Add(newLogItem);
    }

    /// <summary>
    /// Writes the current log to the specified xml file.
    /// </summary>
    /// <param name="savePath">Save path.</param>
    public static void WriteLog(string savePath)
    {
        // Output is a root element with a date attribute holding the current local time, then one
        // item element per entry in the order added, with type as an attribute and discription and
        // owner as child elements; frame is not written.
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Encoding = System.Text.Encoding.UTF8;
        settings.Indent = true;

        // If Create throws, the try block is never entered; once it succeeds, the finally block
        // disposes the writer even when a write fails.
        XmlWriter xmlWriter = XmlWriter.Create(savePath, settings);
        try
        {
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("CyberScienceLog");
            xmlWriter.WriteAttributeString("date", System.DateTime.Now.ToString());

            foreach (LogItem item in logList)
            {
                xmlWriter.WriteStartElement("item");
                xmlWriter.WriteAttributeString("type", item.type);

                xmlWriter.WriteElementString("discription", item.disc);
                xmlWriter.WriteElementString("owner", item.owner);

                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            xmlWriter.Flush();
            xmlWriter.Close();
        }
        finally
        {
            if (xmlWriter != null)
                ((System.IDisposable)xmlWriter).Dispose();
        }
    }

    public class LogItem
    {
        public int frame;
        public string type;
        public string disc;
        public string owner;

        public LogItem(string iType, string iDisc, string iOwner)
        {
            // The frame is the one on which the entry was created, not when it is saved.
            frame = Time.frameCount;
            type = iType;
            disc = iDisc;
            owner = iOwner;
        }

        /// <summary>
        /// Example: AddError("WWW error: x", "CSDownloadItem/DoDownload") gives "Error: WWW error:
        /// x from CSDownloadItem/DoDownload".
        /// </summary>
        public override string ToString()
        {
            return type + ": " + disc + " from " + owner;
        }

    }
}
