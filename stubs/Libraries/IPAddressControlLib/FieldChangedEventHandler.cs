// A small replacement of a third-party library for this build, written from its callers:
// the handler of FieldChangedEvent, raised when a field of an address or time box changes.
namespace IPAddressControlLib
{
    public delegate void FieldChangedEventHandler(object sender, FieldChangedEventArgs e);
}
