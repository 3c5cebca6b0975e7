// Stand-in for the push-notification service of the mobile app (not reachable here): keeps what it is given.
namespace Stubs
{
    using System.Collections.Generic;

    public static class PushNotification
    {
        public static readonly List<string> Enviadas = new List<string>();

        public static void Enviar(string dispositivo, string texto)
        {
            Enviadas.Add(dispositivo + ": " + texto);
        }
    }
}
