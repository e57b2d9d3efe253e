/*
 * Carries the display string for one entry in the main page's list boxes.
 */
namespace SendMessage
{
    public class Item
    {
        public string Text { get; set; }
    }
}
