/*
 * Reads and calls non-public members of forms through reflection, searching Get's field name up
 * the base types.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Sto_Order_Sent.Tests {
    // Reaches the designer's private controls of a form, as the user sees them.
    public static class Forms {
        public static T Get<T>(object form, string name) {
            FieldInfo field = null;
            // GetField does not return a base class's private fields, so each base type is tried.
            // A name found nowhere leaves field null and throws on GetValue.
            for (System.Type t = form.GetType(); field == null && t != null; t = t.BaseType) {
                field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            }
            return (T)field.GetValue(form);
        }

        public static void Call(object form, string method, params object[] args) {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }
    }
}
