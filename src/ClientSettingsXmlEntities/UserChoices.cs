/*
 * Holds a user's connection choices deserialized from the UserChoices element of the client
 * settings XML, with each property bound to the element of the same name.
 */
using System;
using System.Xml.Serialization;

namespace LandeRen.ClientSettingsXmlEntities
{
    [Serializable]
    public class UserChoices
    {
         /// <summary>
         /// Every setting is kept as the element's raw text and nothing here parses it into a bool
         /// or number. An element absent from the XML leaves its property null.
         /// </summary>
         [XmlElement("WTSLaunchFullScreen")]
        public string WTSLaunchFullScreen { get; set; }
         [XmlElement("DisplayConnectionBar")]
         public string DisplayConnectionBar { get; set; }
         [XmlElement("MultipleMonOnR2")]
         public string MultipleMonOnR2 { get; set; }
         [XmlElement("EnableSound")]
         public string EnableSound { get; set; }
          [XmlElement("EnableSmoothScroll")]
        public string EnableSmoothScroll { get; set; }
          [XmlElement("EnableFontSmoothing")]
          public string EnableFontSmoothing { get; set; }
          [XmlElement("EnableRedirectSmartCard")]
          public string EnableRedirectSmartCard { get; set; }
          [XmlElement("EnableClientFileSystemSharing")]
          public string EnableClientFileSystemSharing { get; set; }
          [XmlElement("AllowClientPrinterSharing")]
          public string AllowClientPrinterSharing { get; set; }
          [XmlElement("ConnectToInternalIP")]
          public string ConnectToInternalIP { get; set; }
          [XmlElement("UseSingleSignOn")]
          public string UseSingleSignOn { get; set; }
          [XmlElement("ForceSPR")]
          public string ForceSPR { get; set; }
          [XmlElement("ForceDMZSPR")]
          public string ForceDMZSPR { get; set; }
     
    }
}
