/*
 * Holds the fixed key, the same name that Module uses when it registers the plug-in in Unity.
 */
using BelneLia.TorroRex;
using BelneLia.TorroRex.Infrastructure;
using BelneLia.TorroRex.UI.Infrastructure;

namespace AFAM.AthenaSupporter
{
    public class AfamPlugInRegister
    {
        public string PlugInRegisterKey { get { return "AFAMAthenaSupporterPlugin"; } }
    }
}
