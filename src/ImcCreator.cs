/*
 * Builds an IMC server wrapper, connected either through a Noah IMC client or standalone. On
 * success it attaches an ImcControl built from the module controller and a REM core made from that
 * same controller. When the connection step fails, no control server is set up and null is
 * returned, so callers must check the result.
 */
using Common.Interfaces.ModuleInterface;
using Seldavex.Imc.ServerWrapper;
using Himsa.Noah.IMC;

namespace Common.Imc
{
    public class ImcCreator : Interfaces.Data.IImcCreator
    {
        public object CreateImcServerWrapper(object imcClient, IModuleController moduleController)
        {
            var serverWrapper = new ImcServerWrapper();
            // The as-cast hands null to the init call when imcClient is not an IIMCClient.
            if (serverWrapper.InitNoahImcServerSide(imcClient as IIMCClient))
            {
                serverWrapper.InitImcControlServer(new ImcControl(moduleController, Modules.RemModule.RemModule.CreateRemCore(moduleController)));
            }
            else
            {
                serverWrapper = null;
            }

            return serverWrapper;
        }

        public object CreateStandaloneImcServerWrapper(IModuleController moduleController)
        {
            var serverWrapper = new ImcServerWrapper();
            if (serverWrapper.ConnectStandalone())
            {
                serverWrapper.InitImcControlServer(new ImcControl(moduleController, Modules.RemModule.RemModule.CreateRemCore(moduleController)));
            }
            else
            {
                serverWrapper = null;
            }
            return serverWrapper;
        }
    }
}
