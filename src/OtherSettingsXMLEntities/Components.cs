/*
 * Defines the classes XmlSerializer maps a settings document onto: a Components root holding
 * HyperPrintSettings and ClientSettings, with print options, local saving and a list of PDF
 * readers under the print settings. Every leaf value is kept as a string, so flags and paths are
 * read as raw element text and any conversion happens in the code that uses them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace LandeRen.OtherSettingsXMLEntities
{
    [Serializable]
    public class Components
    {
        /// <summary>
        /// An element missing from the XML leaves its property null, so readers of these settings
        /// must check each level.
        /// </summary>
        [XmlElement("HyperPrintSettings")]
        public HyperPrintSettings HyperPrintSettings { get; set; }
        
        [XmlElement("ClientSettings")]
        public ClientSettings ClientSettings { get; set; }
        
    }

    [Serializable]
    public class HyperPrintSettings
    {
        [XmlElement("PrintOption")]
        public PrintOption PrintOption { get; set; }

        [XmlElement("SaveFileLocally")]
        public SaveFileLocally SaveFileLocally { get; set; }

        [XmlElement("PDFReaders")]
        public PDFReaders PDFReaders { get; set; }

    }
    [Serializable]
    public class PrintOption
    {
        [XmlElement("SetPrintOption")]
        public string SetPrintOption { get; set; }

        [XmlElement("ShowPrinterSelectionBox")]
        public string ShowPrinterSelectionBox { get; set; }

        [XmlElement("PrintDirectlyToDefaultPrinter")]
        public string PrintDirectlyToDefaultPrinter { get; set; }

        [XmlElement("LastSelectedPDFReader")]
        public string LastSelectedPDFReader { get; set; }

    }

    [Serializable]
    public class SaveFileLocally
    {
        [XmlElement("AllowSaveFileLocally")]
        public string AllowSaveFileLocally { get; set; }

        [XmlElement("PDFFolderPath")]
        public string PDFFolderPath { get; set; }
    }

    [Serializable]
    public class PDFReaders
    {
        /// <summary>
        /// XmlElement on a list makes each PDFReader element a direct child of PDFReaders with no
        /// extra wrapper, e.g. two PDFReader elements give a two-item list.
        /// </summary>
        [XmlElement("PDFReader")]
        public List<PDFReader> PDFReader { get; set; }
    }

    [Serializable]
    public class PDFReader
    {
        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("ExecutablePath")]
        public string ExecutablePath { get; set; }
    }

    [Serializable]
    public class ClientSettings
    {
        [XmlElement("CreateLaunchpadShortcut")]
        public string CreateLaunchpadShortcut { get; set; }

        [XmlElement("DoNotDeleteShortcutsOnExit")]
        public string DoNotDeleteShortcutsOnExit { get; set; }

        [XmlElement("OpenDesktopClientOnStartUp")]
        public string OpenDesktopClientOnStartUp { get; set; }

        [XmlElement("AutoFillFromConfigFile")]
        public string AutoFillFromConfigFile { get; set; }

        [XmlElement("AutoRefreshClient")]
        public string AutoRefreshClient { get; set; }
    }
}
