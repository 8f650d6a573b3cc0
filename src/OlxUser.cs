/*
 * Holds one OlxUserData in Data, with only a parameterless constructor.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData Data { get; set; }
        public OlxUser() { }
    }
}
