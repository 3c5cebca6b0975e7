/*
 * Formats replies as JSON such as {"Message":"Salvo","Type":"Success"}, where Type is the enum
 * name.
 */
namespace Business.Utils
{
    using Newtonsoft.Json;

    public enum UMessageType
    {
        Success,
        Error
    }

    public static class UMessage
    {
        public static string SendMessage(string message, UMessageType type)
        {
            return JsonConvert.SerializeObject(new { Message = message, Type = type.ToString() });
        }
    }
}
