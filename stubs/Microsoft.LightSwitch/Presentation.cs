// Stand-in for the Microsoft.LightSwitch runtime's presentation layer (Microsoft.LightSwitch.Presentation,
// .Presentation.Extensions, .Presentation.Framework, .Presentation.Implementation): the proxy of a
// screen's content item and the event that hands over its control once a UI has built it. This host
// builds no UI, so ControlAvailable never fires here.
using System;

namespace Microsoft.LightSwitch.Presentation
{
    public interface IContentItemProxy
    {
        string Name { get; }

        event EventHandler<ControlAvailableEventArgs> ControlAvailable;
    }

    public sealed class ControlAvailableEventArgs : EventArgs
    {
        public ControlAvailableEventArgs(object control)
        {
            Control = control;
        }

        public object Control { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Presentation.Extensions
{
    /// <summary>Keeps the namespace that screen code imports.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.LightSwitch.Presentation.Framework
{
    /// <summary>Keeps the namespace that client code imports.</summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.LightSwitch.Presentation.Implementation
{
    /// <summary>Keeps the namespace that client code imports.</summary>
    internal static class NamespaceMarker
    {
    }
}
