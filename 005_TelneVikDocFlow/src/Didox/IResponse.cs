/*
 * Shared contract for response types that expose a settable string Content.
 */
namespace TelneVik.DocFlow.Didox
{
    public interface IResponse
    {
        string Content { get; set; }
    }
}
