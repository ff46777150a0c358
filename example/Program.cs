/*
 * Drives the IMC creator as a calling module would: builds a wrapper with a client, without one
 * and standalone, printing each result or "null", then converts signal names from the command
 * line.
 */
using System;
using Common.Interfaces.Data;
using Common.Interfaces.ModuleInterface;
using Himsa.IMC2.DataDefinitions;
using Himsa.Noah.IMC;

namespace Common.Imc.Example
{
    /// <summary>
    /// Does the calling module's part: hands in its controller and an IMC client, as the host would.
    /// </summary>
    public static class Program
    {
        private class Client : IIMCClient
        {
        }

        private class Controller : IModuleController
        {
        }

        public static void Main(string[] args)
        {
            IImcCreator creator = new ImcCreator();
            var controller = new Controller();
            Console.WriteLine("client: " + (creator.CreateImcServerWrapper(new Client(), controller) ?? "null"));
            Console.WriteLine("no client: " + (creator.CreateImcServerWrapper(null, controller) ?? "null"));
            Console.WriteLine("standalone: " + (creator.CreateStandaloneImcServerWrapper(controller) ?? "null"));
            foreach (var name in args)
            {
                // Case-sensitive; an unknown name throws ArgumentException, while a number such as
                // "99" parses to an undefined value that the tests expect ToSignal to reject.
                var signal = (TSignalType)Enum.Parse(typeof(TSignalType), name);
                Console.WriteLine(name + ": " + signal.ToSignal() + ", can play: " + signal.CanPlay());
            }
        }
    }
}
