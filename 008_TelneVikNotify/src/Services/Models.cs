/*
 * Response shapes that the SMS API's JSON is deserialized into. JSON.NET matches property names
 * case-insensitively, so Message binds to "message".
 */
namespace TelneVik.Notify.Services
{
    /// <summary>
    /// Login reply; a null Data or a blank Token makes Auth throw with Message.
    /// </summary>
    public class AuthResponse
    {
        public string Message { get; set; }
        public DataModel Data { get; set; }
        public string TokenType { get; set; }

        public class DataModel
        {
            public string Token { get; set; }
        }
    }
    public class UserResponse
    {
        public DataModel Data { get; set; }

        public class DataModel
        {
            public string Name { get; set; }
            public decimal uz_price { get; set; }
            public decimal Balance { get; set; }
        }
    }
    public class SendResponse
    {
        public string Status { get; set; }
        public string Message { get; set; }
    }
    public class SendBatchResponse
    {
        public string Status { get; set; }
        public string Message { get; set; }
    }
}
