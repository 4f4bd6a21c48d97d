using System;
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// Does the runtime's part: creates, for the control object, the event provider that the event
/// interface's ComEventInterfaceAttribute names.
/// </summary>
static class EventProviders
{
    public static T Create<T>(object control)
    {
        ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
        return (T)Activator.CreateInstance(attribute.EventProvider, control);
    }
}
