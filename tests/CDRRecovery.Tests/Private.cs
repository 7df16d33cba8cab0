using System.Reflection;

namespace CDRRecovery.Tests
{
    /// <summary>
    /// Reaches the forms' private members, as their own event handlers do.
    /// </summary>
    internal static class Private
    {
        private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object p_Object, string p_Name)
        {
            return (T)p_Object.GetType().GetField(p_Name, ALL).GetValue(p_Object);
        }

        public static object Call(object p_Object, string p_Name, params object[] p_Args)
        {
            return p_Object.GetType().GetMethod(p_Name, ALL).Invoke(p_Object, p_Args);
        }
    }
}
