// Stand-in for the Prism.Core package (not served by the package registry here): only the two
// event base classes that ContentCore.Events derives from. Nothing in this code base publishes or
// subscribes, so they carry no members.
namespace Prism.Events
{
    public class PubSubEvent
    {
    }

    public class PubSubEvent<TPayload>
    {
    }
}
