using System;
using System.Reflection;
using System.Windows.Forms;

namespace ZenroRia.Tests
{
    /// <summary>
    /// Reaches a form's or control's private fields and handlers as a click would run them, and
    /// answers the modal message boxes an action shows.
    /// </summary>
    static class UiKit
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null)
                {
                    return f.GetValue(o);
                }
            }
            throw new MissingFieldException(name);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)Field(o, name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, Any);
                if (m != null)
                {
                    return m.Invoke(o, args);
                }
            }
            throw new MissingMethodException(method);
        }

        /// <summary>Runs a handler the way a click on it does: (sender, EventArgs.Empty).</summary>
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        /// <summary>Runs act, closing each modal box it shows; gives how many were shown.</summary>
        public static int AnsweringModal(Action act)
        {
            int shown = 0;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box.Modal)
                    {
                        shown++;
                        box.Close();
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }
    }
}
