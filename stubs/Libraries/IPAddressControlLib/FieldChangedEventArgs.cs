// A small replacement of a third-party library for this build, written from its callers:
// the arguments of FieldChangedEvent (the callers read none of them).
using System;

namespace IPAddressControlLib
{
    public class FieldChangedEventArgs : EventArgs
    {
    }
}
