using Common.Interfaces.ModuleInterface;

namespace Common.Interfaces.ModuleInterface
{
    /// <summary>
    /// The module's controller, handed in by the module that calls the IMC creator.
    /// </summary>
    public interface IModuleController
    {
    }
}

namespace Common.Interfaces.Data
{
    /// <summary>
    /// Builds the IMC server wrapper for the module; null when no connection can be made.
    /// </summary>
    public interface IImcCreator
    {
        object CreateImcServerWrapper(object imcClient, IModuleController moduleController);

        object CreateStandaloneImcServerWrapper(IModuleController moduleController);
    }
}
