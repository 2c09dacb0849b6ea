// Stand-in for Microsoft.VisualBasic (not in Debian's mono): Interaction.CallByName by reflection.
using System.Reflection;

namespace Microsoft.VisualBasic
{
    internal enum CallType { Method = 1, Get = 2, Let = 4, Set = 8 }

    internal static class Interaction
    {
        public static object CallByName(object objectRef, string procName, CallType useCallType, params object[] args)
        {
            // Ignores useCallType and finds only methods; Visual Basic's CallByName also gets and
            // sets properties.
            MethodInfo method = objectRef.GetType().GetMethod(procName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            try { return method.Invoke(objectRef, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
