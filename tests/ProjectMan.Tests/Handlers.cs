using System;
using System.Reflection;

namespace ProjectMan.Tests
{
    /// <summary>Reaches a screen's own fields and event handlers, as its designer wires them.</summary>
    static class Handlers
    {
        public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static void Click(object control, string handler)
        {
            control.GetType().GetMethod(handler, Any).Invoke(control, new object[] { null, EventArgs.Empty });
        }
    }
}
