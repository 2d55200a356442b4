/*
 * Holds a single settable Name string and nothing else.
 */
namespace TelneVik.Notify
{
    public class Me
    {
        public string Name { get; set; }
    }
}
