/*
 * Prism pub-sub event with no payload; subscribers receive only the notification.
 */
using Prism.Events;

namespace ContentCore.Events
{
    public class ClearTraceEvent : PubSubEvent
    {
    }
}
