/*
 * Carries one event identifier string from an event's sender to its handlers.
 */
namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    public class PassBackEventArgs : System.EventArgs
    {
        public string EventId {get;set;}
        public PassBackEventArgs(string eventId)
        {
            EventId = eventId;
        }
    }
}
