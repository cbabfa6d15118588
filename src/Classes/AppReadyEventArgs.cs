/*
 * Declares an event-args type that carries no data.
 */
using System;

namespace Melranex.Common.Classes
{
    public class AppReadyEventArgs : EventArgs
    {
    }
}
