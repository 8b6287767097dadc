// Stand-in for the manufacturer's online registration server, which cannot be had here.
// Like any licence server without the manufacturer's key material, it refuses every request.
namespace TelvoZo.Fensanor.Präsentation
{
    public static class RegistrationServer
    {
        public static bool SendRequest(string request)
        {
            return false;
        }
    }
}
