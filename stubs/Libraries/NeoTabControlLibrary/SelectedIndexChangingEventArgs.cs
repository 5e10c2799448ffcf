// A small replacement of a third-party library for this build, written from its callers:
// the arguments of NeoTabWindow.SelectedIndexChanging (the callers read none of them).
using System;

namespace NeoTabControlLibrary
{
    public class SelectedIndexChangingEventArgs : EventArgs
    {
    }
}
