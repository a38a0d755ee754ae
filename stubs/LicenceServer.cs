// Stand-in for the vendor's licence server, which can't be reached or rebuilt here. It always
// refuses, so the program stays unregistered and its trial limits stay in force.
namespace RegClass
{
    internal static class LicenceServer
    {
        /// <summary>Whether the server accepts a registration code for a machine: never here.</summary>
        public static bool Verify(string machineCode, string regCode)
        {
            return false;
        }
    }
}
