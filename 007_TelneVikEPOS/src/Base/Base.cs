/*
 * Request bases carry token and method; responses succeed only when Error is exactly the string
 * "false".
 */
namespace TelneVik.E_POS.Base
{
    public abstract class RequestBase
    {
        public string Token { get; set; }
        public string Method { get; set; }
    }

    public abstract class ResponseBase
    {
        public string Error { get; set; }
        public string Message { get; set; }
        public bool IsSuccess => Error == "false";
    }
}
