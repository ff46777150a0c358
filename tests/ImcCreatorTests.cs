/*
 * Checks that the IMC creator returns an ImcServerWrapper whose control server is an ImcControl
 * built around the given controller, both directly and through its RemCore, for a client and
 * standalone, and returns null when the client is missing or is not an IIMCClient.
 */
using Common.Interfaces.Data;
using Common.Interfaces.ModuleInterface;
using Himsa.Noah.IMC;
using Seldavex.Imc.ServerWrapper;
using Xunit;

namespace Common.Imc.Tests
{
    public class ImcCreatorTests
    {
        private class Client : IIMCClient
        {
        }

        private class Controller : IModuleController
        {
        }

        private readonly IImcCreator creator = new ImcCreator();
        private readonly Controller controller = new Controller();

        /// <summary>
        /// Assert.IsType requires the exact type, so a subclass of ImcServerWrapper or ImcControl
        /// fails too.
        /// </summary>
        private void AssertControlAttached(object result)
        {
            var control = Assert.IsType<ImcControl>(Assert.IsType<ImcServerWrapper>(result).ControlServer);
            Assert.Same(controller, control.ModuleController);
            Assert.Same(controller, control.RemCore.ModuleController);
        }

        [Fact]
        public void CreateImcServerWrapper_AttachesControlForClient()
        {
            var client = new Client();
            var result = creator.CreateImcServerWrapper(client, controller);
            AssertControlAttached(result);
            Assert.Same(client, ((ImcServerWrapper)result).Client);
        }

        /// <summary>
        /// The string case shows that a non-null object of the wrong type is refused like null.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("not a client")]
        public void CreateImcServerWrapper_ReturnsNullWithoutClient(object imcClient)
        {
            Assert.Null(creator.CreateImcServerWrapper(imcClient, controller));
        }

        [Fact]
        public void CreateStandaloneImcServerWrapper_AttachesControl()
        {
            AssertControlAttached(creator.CreateStandaloneImcServerWrapper(controller));
        }
    }
}
