/*
 * Carries the token that DidoxClient.Auth reads from the login reply.
 */
namespace TelneVik.DocFlow.Didox
{
    public class AuthResponse
    {
        public string Token { get; set; }
    }
}
