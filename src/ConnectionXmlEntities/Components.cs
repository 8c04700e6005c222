/*
 * Maps a connection XML document onto classes for XmlSerializer. A Components root holds a
 * DesktopClientProvider, which carries user info and three lists of Connection records for active,
 * remotely active and disconnected sessions. Each Connection keeps its fields as raw strings,
 * except ClientType, whose getter turns the stored value into one of two display labels.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LandeRen.ConnectionXmlEntities
{
    [Serializable]
    public class Components
    {
        [XmlElement("DesktopClientProvider")]
        public DesktopClientProvider DesktopClientProvider { get; set; } 
    }
    [Serializable]
    public class DesktopClientProvider
    {
        [XmlElement("UserInfo")]
        public UserInfo UserInfo { get; set; }
        [XmlElement("ActiveConnections")]
        public ActiveConnections ActiveConnections { get; set; }
        [XmlElement("RemotlyActiveConnections")]
        public RemotlyActiveConnections RemotlyActiveConnections { get; set; }
        [XmlElement("DisconnectedConnections")]
        public DisconnectedConnections DisconnectedConnections { get; set; }      
    }

    [Serializable]
    public class UserInfo
    {
        [XmlElement("UserName")]
        public string UserName { get; set; }
        [XmlElement("DomainName")]
        public string DomainName { get; set; }
        [XmlElement("ClientId")]
        public string ClientId { get; set; }
       
    }

    [Serializable]
    public class ActiveConnections
    {       
        /// <summary>
        /// Because XmlElement sits on a List, each Connection element appears directly under
        /// ActiveConnections with no wrapper element; the other two containers have the same shape.
        /// </summary>
        [XmlElement("Connection")]
        public List<Connection> connection { get; set; }
    }
    [Serializable]
    public class DisconnectedConnections
    {
        [XmlElement("Connection")]
        public List<Connection> connection { get; set; } 
    }
    [Serializable]
    public class RemotlyActiveConnections
    {
        [XmlElement("Connection")]
        public List<Connection> connection { get; set; }   
    }

    [Serializable]
    public class Connection
    {
        [XmlElement("ServerName_TSESessionId")]
        public string ServerName_TSESessionId { get; set; }            
      /// <summary>
      /// Holds the raw ClientType text as set by deserialization; only the getter interprets it.
      /// </summary>
      string _clientType;
      [XmlElement("ClientType")]
      public string ClientType 
      {
          // Any value other than "1", including empty or none, reads as the native client.
          get 
          {
              // A stored "1" reads as the first label and "2" as the second. XmlSerializer writes
              // the getter's value, so serializing a Connection emits the label rather than the
              // raw code.
              if ("1".Equals(_clientType))
                  return "Calmelia TSE Client";
              else 
                  return "Calmelia TSE Native Client";
          }
          set 
          {
              _clientType = value;
          }
      }          
      [XmlElement("ServerName")]
      public string ServerName { get; set; }               
      [XmlElement("TimeStarted")]
      public string TimeStarted { get; set; }          
      [XmlElement("AppDisplayName")]
      public string AppDisplayName { get; set; }         
      [XmlElement("AppDistinguishedName")]
      public string AppDistinguishedName { get; set; }        
      [XmlElement("ClientName")]
      public string ClientName { get; set; }    
    }

}
