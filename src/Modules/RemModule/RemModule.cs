using Common.Interfaces.ModuleInterface;

namespace Common.Modules.RemModule
{
    public static class RemModule
    {
        /// <summary>
        /// Makes a real-ear measurement core for the given module controller.
        /// </summary>
        public static RemCore CreateRemCore(IModuleController moduleController)
        {
            return new RemCore(moduleController);
        }
    }

    /// <summary>
    /// The real-ear measurement core, made for one module controller.
    /// </summary>
    public class RemCore
    {
        public RemCore(IModuleController moduleController)
        {
            ModuleController = moduleController;
        }

        public IModuleController ModuleController { get; }
    }
}
