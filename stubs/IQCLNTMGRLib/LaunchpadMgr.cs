// Stand-in for the launchpad client manager (COM library IQCLNTMGRLib). The real manager signs the
// user in to the launchpad web server and starts and manages remote sessions on other machines, a
// host that can't be had here. This one keeps the launchpad in one XML file (LAUNCHPAD_STATE, else
// Launchpad.xml beside the program), answers each command from it, writes back what a command
// changes and logs every call as "Command|Params" to Launchpad.log beside that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace IQCLNTMGRLib
{
    public class LaunchpadMgr
    {
        public string BrahmaInvoke(string strCommand, string strParams)
        {
            string strStatePath = Environment.GetEnvironmentVariable("LAUNCHPAD_STATE");
            if (string.IsNullOrEmpty(strStatePath))
                strStatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Launchpad.xml");
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(strStatePath)), "Launchpad.log"),
                               strCommand + "|" + strParams + Environment.NewLine);

            XDocument doc = XDocument.Load(strStatePath);
            XElement state = doc.Root;
            Dictionary<string, string> param = ParseParams(strParams);
            XElement provider = state.Element("DesktopClientProvider");
            string strReply = "";
            bool bChanged = false;
            switch (strCommand)
            {
                case "GetAuthenticationInfo":
                    strReply = state.Element("AuthenticationInfo").Value;
                    break;
                case "GetLPIDForUser":
                    strReply = state.Element("LaunchpadID").Value;
                    break;
                case "GetSecondaryWebServer":
                    strReply = state.Element("SecondaryWebServers").Value;
                    break;
                case "AuthenticateUser":
                    strReply = Wrap(new XElement("DesktopClientProvider", Authenticate(state, param)));
                    break;
                case "GetLaunchpadXML":
                    strReply = Wrap(state.Element("AppProvider"));
                    break;
                case "GetConnectionsXML":
                    strReply = Wrap(provider);
                    break;
                case "GetUserSettings":
                    strReply = Wrap(state.Element("UserChoices"));
                    break;
                case "GetHyperPrintAndUserSettings":
                    strReply = Wrap(state.Element("HyperPrintSettings"), state.Element("ClientSettings"));
                    break;
                case "ProcessSessionAction":
                    // RawData is "action#key,key,": disconnect moves the sessions to the
                    // disconnected list, logoff ends them.
                    bChanged = true;
                    string[] action = param["RawData"].Split('#');
                    List<string> keys = action[1].Split(',').ToList();
                    foreach (XElement connection in Connections(provider, "ActiveConnections", "RemotlyActiveConnections")
                                                     .Where(c => keys.Contains((string)c.Element("ServerName_TSESessionId"))))
                    {
                        connection.Remove();
                        if (action[0] == "disconnect")
                            provider.Element("DisconnectedConnections").Add(connection);
                    }
                    break;
                case "ExternalLaunch":
                    // A reconnect (SessionType 2) makes the disconnected session active again.
                    bChanged = param["SessionType"] == "2";
                    if (bChanged)
                    {
                        string strKey = param["ServerName"] + "_" + param["WTSSessionId"] + "_" + param["ApplicationName"];
                        foreach (XElement connection in Connections(provider, "DisconnectedConnections")
                                                         .Where(c => (string)c.Element("ServerName_TSESessionId") == strKey))
                        {
                            connection.Remove();
                            provider.Element("ActiveConnections").Add(connection);
                        }
                    }
                    break;
                case "UpdateUserSettings":
                    bChanged = true;
                    foreach (KeyValuePair<string, string> choice in param)
                        state.Element("UserChoices").SetElementValue(choice.Key, choice.Value);
                    break;
                case "UpdateHyperPrintAndUserSettings":
                    bChanged = true;
                    XElement update = XElement.Parse(strParams).Element("Components");
                    if (update.Element("UpdateType").Value == "1")
                    {
                        XElement hyperPrint = state.Element("HyperPrintSettings");
                        hyperPrint.Element("PrintOption").ReplaceWith(update.Element("HyperPrintSettings").Element("PrintOption"));
                        hyperPrint.Element("SaveFileLocally").ReplaceWith(update.Element("HyperPrintSettings").Element("SaveFileLocally"));
                    }
                    else
                    {
                        state.Element("ClientSettings").ReplaceWith(update.Element("ClientSettings"));
                    }
                    break;
                case "LogoffAllSessions":
                    bChanged = true;
                    provider.Element("ActiveConnections").RemoveNodes();
                    break;
            }
            if (bChanged)
                doc.Save(strStatePath);
            return strReply;
        }

        /// <summary>
        /// Status 2 when the web server's host is not one that answers, 0 with the user's details
        /// when the name and password fit an account, else 1.
        /// </summary>
        private static XElement Authenticate(XElement state, Dictionary<string, string> param)
        {
            string strUrl = param["WebServer"];
            string strHost = strUrl.Substring(strUrl.IndexOf("//") + 2).Split('/', ':')[0];
            XElement userInfo = new XElement("UserInfo");
            if (!state.Elements("WebServer").Any(w => w.Value == strHost))
                userInfo.Add(new XElement("AuthenticationStatus", "2"));
            else if (state.Elements("User").Any(u => (string)u.Attribute("Name") == param["UserName"] &&
                                                     (string)u.Attribute("Password") == param["Password"]))
                userInfo.Add(new XElement("AuthenticationStatus", "0"), state.Element("UserInfo").Elements());
            else
                userInfo.Add(new XElement("AuthenticationStatus", "1"));
            return userInfo;
        }

        private static IEnumerable<XElement> Connections(XElement provider, params string[] lists)
        {
            return lists.SelectMany(l => provider.Element(l).Elements("Connection")).ToList();
        }

        private static string Wrap(params XElement[] content)
        {
            return new XElement("nm-components", new XElement("Components", content)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// "Key=Value;Key=Value"; a value runs to the next ';' and may hold '='.
        /// </summary>
        private static Dictionary<string, string> ParseParams(string strParams)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            foreach (string part in strParams.Split(';').Where(p => p.Contains("=")))
                param[part.Substring(0, part.IndexOf('='))] = part.Substring(part.IndexOf('=') + 1);
            return param;
        }
    }
}
