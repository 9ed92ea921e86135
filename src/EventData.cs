/*
 * Plain data holder pairing an integer with a string.
 */
namespace BlazorComponents1.Pages
{
    public class EventData
    {
        public int int1 { get; set; }
        public string str1 { get; set; }
    }
}
