using Common.Interfaces.ModuleInterface;
using Common.Modules.RemModule;

namespace Common.Imc
{
    /// <summary>
    /// The IMC control server: serves the module's controller over its real-ear measurement core.
    /// </summary>
    public class ImcControl
    {
        public ImcControl(IModuleController moduleController, RemCore remCore)
        {
            ModuleController = moduleController;
            RemCore = remCore;
        }

        public IModuleController ModuleController { get; }

        public RemCore RemCore { get; }
    }
}
