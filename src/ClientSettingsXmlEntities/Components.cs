/*
 * Root XmlSerializer class for client settings, holding one UserChoices element.
 */
using System;
using System.Xml.Serialization;

namespace LandeRen.ClientSettingsXmlEntities
{
    [Serializable]
    public class Components
    {
         [XmlElement("UserChoices")]
        public UserChoices UserChoices { get; set; }            
    }   
}
