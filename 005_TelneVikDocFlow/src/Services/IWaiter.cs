/*
 * Contract exposing only Show and Hide, neither taking arguments nor returning results.
 */
namespace TelneVik.DocFlow.Services
{
    public interface IWaiter
    {
        void Show();
        void Hide();
    }
}
