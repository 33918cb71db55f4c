// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.Runtime: command attributes, Exception) so the plug-in can run here.
// CommandRegistry is the stand-in's own: it does what the host does with [CommandMethod]/[LispFunction] methods.
using System;
using System.Collections.Generic;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices;

namespace Autodesk.AutoCAD.Runtime
{
    [Flags]
    public enum CommandFlags { Modal = 0, UsePickSet = 2, Session = 0x200000 }

    [AttributeUsage(AttributeTargets.Method)]
    public class CommandMethodAttribute : Attribute
    {
        /// <summary>
        /// This stub drops groupName and flags, unlike AutoCAD's CommandMethodAttribute, which
        /// keeps them as GroupName and Flags, so here a UsePickSet or Session flag changes nothing
        /// in how CommandRegistry.Run calls the method.
        /// </summary>
        public CommandMethodAttribute(string groupName, string globalName, string localizedNameId, CommandFlags flags)
        {
            GlobalName = globalName; LocalizedNameId = localizedNameId;
        }
        public string GlobalName { get; }
        public string LocalizedNameId { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class LispFunctionAttribute : Attribute
    {
        public LispFunctionAttribute(string globalName, string localizedNameId)
        {
            GlobalName = globalName; LocalizedNameId = localizedNameId;
        }
        public string GlobalName { get; }
        public string LocalizedNameId { get; }
    }

    /// <summary>
    /// Empty in this stub, unlike AutoCAD's Runtime.Exception, which carries an ErrorStatus.
    /// </summary>
    public class Exception : System.Exception { }

    /// <summary>The host's table of commands: names (global and local, any case) to methods.</summary>
    public static class CommandRegistry
    {
        static readonly Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, MethodInfo> lispFunctions = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        // One instance of a declaring class per document, for instance command methods.
        static readonly Dictionary<Document, Dictionary<Type, object>> instances = new Dictionary<Document, Dictionary<Type, object>>();

        public static void Register(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
                foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
                {
                    foreach (CommandMethodAttribute a in m.GetCustomAttributes(typeof(CommandMethodAttribute), false))
                    {
                        commands[a.GlobalName] = m;
                        if (!string.IsNullOrEmpty(a.LocalizedNameId)) commands[a.LocalizedNameId] = m;
                    }
                    foreach (LispFunctionAttribute a in m.GetCustomAttributes(typeof(LispFunctionAttribute), false))
                    {
                        lispFunctions[a.GlobalName] = m;
                        if (!string.IsNullOrEmpty(a.LocalizedNameId)) lispFunctions[a.LocalizedNameId] = m;
                    }
                }
        }

        /// <summary>Runs each command named in the line (a space or a newline ends a name) in the active document.</summary>
        public static void Run(string commandLine)
        {
            foreach (string token in commandLine.Split(new[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Document doc = ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                string name = token.Trim('(', ')');
                MethodInfo m;
                bool lisp = false;
                if (!commands.TryGetValue(name, out m))
                    lisp = lispFunctions.TryGetValue(name, out m);
                if (m == null)
                {
                    doc.Editor.WriteMessage("\nUnknown command \"" + name.ToUpperInvariant() + "\".  Press F1 for help.");
                    continue;
                }
                doc.Editor.WriteMessage("\nCommand: " + name.ToUpperInvariant());
                try
                {
                    object target = m.IsStatic ? null : InstanceFor(doc, m.DeclaringType);
                    ParameterInfo[] ps = m.GetParameters();
                    object[] args = new object[ps.Length];
                    // Here a lisp function gets no arguments: a reference parameter, such as the
                    // ResultBuffer, is passed null and a value-type one its default, whereas
                    // AutoCAD passes the arguments of the LISP call.
                    for (int i = 0; i < ps.Length; i++)
                        args[i] = ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null;
                    object result = m.Invoke(target, args);
                    if (lisp) doc.Editor.WriteMessage("\n" + result);
                }
                catch (System.Exception ex)
                {
                    System.Exception e = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    doc.Editor.WriteMessage("\n" + e.GetType().FullName + ": " + e.Message);
                    Console.Error.WriteLine(e);
                }
            }
        }

        static object InstanceFor(Document doc, Type type)
        {
            Dictionary<Type, object> perDoc;
            if (!instances.TryGetValue(doc, out perDoc))
                instances[doc] = perDoc = new Dictionary<Type, object>();
            object o;
            if (!perDoc.TryGetValue(type, out o))
                perDoc[type] = o = Activator.CreateInstance(type);
            return o;
        }
    }
}
