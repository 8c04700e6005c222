/*
 * Wraps the LaunchpadMgr COM object: each call creates a new instance and forwards a command name
 * and a parameter string to BrahmaInvoke.
 */
using IQCLNTMGRLib;

namespace LandeRen
{
    static class LaunchpadHelper
    {
        public static void InitLaunchpad(string strInitParam)
        {
            IQCLNTMGRLib.LaunchpadMgr objLaunchpadMgr = new IQCLNTMGRLib.LaunchpadMgr();
            if (objLaunchpadMgr != null)
            {
                objLaunchpadMgr.BrahmaInvoke("InitLaunchpad", strInitParam);
            }
        }

        public static string ExecuteLaunchpadCommand(string strCommand, string strParams)
        {
            string strResult = string.Empty;

            IQCLNTMGRLib.LaunchpadMgr objLaunchpadMgr = new IQCLNTMGRLib.LaunchpadMgr();
            if (objLaunchpadMgr != null)
            {
                strResult = objLaunchpadMgr.BrahmaInvoke(strCommand, strParams);
            }
            // Empty only when no manager was created; otherwise whatever BrahmaInvoke returned.
            return strResult;
        }
    }
}
