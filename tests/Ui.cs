using System;
using System.Reflection;

namespace Tests
{
    /// <summary>
    /// Reaches a control's private parts the way a user's action would: its child controls and its
    /// protected On... methods, which raise the events a click or a commit raises.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                foreach (MethodInfo m in type.GetMethods(Any))
                    if (m.Name == method && m.GetParameters().Length == args.Length)
                        return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        /// <summary>
        /// Raises Click on a control as a mouse click does.
        /// </summary>
        public static void Click(object control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }
    }
}
