/*
 * Extension methods for WinForms controls: they walk a control's children downward (to list them
 * or to set them read-only), climb its parents upward to find a container of a given type, and run
 * a delegate on the thread that owns the control. Each method works only from the control passed
 * in and keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenvoVex.Extensions;

namespace FenvoVex.Extensions
{
    public static class ClsControl
    {
        /// <summary>
        /// The control itself comes first, then each child's subtree depth-first in Controls order,
        /// produced lazily; a form holding a panel that holds a textbox gives form, panel, textbox.
        /// </summary>
        public static IEnumerable<Control> GetAllControls(this Control control)
        {
            return new[] {control}.Concat(
                control.Controls
                    .Cast<Control>()
                    .SelectMany(child => child.GetAllControls()));
        }
        public static T GetParent<T>(this Control control) where T : Control
        {
            // The climb stops at the first Form ancestor unless T is Form itself, so a control
            // never finds a T outside its own form; null is returned when no ancestor matches.
            if (control.Parent == null || (typeof(T) != typeof(Form) && control.Parent is Form))
                return null;

            if (control.Parent is T)
                return (T) control.Parent;
            else
                return control.Parent.GetParent<T>();
        }

        public static TResult InvokeIfRequired<TResult>(this Control control, Func<TResult> action)
        {
            if (action == null) throw new ArgumentNullException("action");

            if (control.InvokeRequired)
            {
                // Invoke runs the delegate on the owning thread and blocks until it returns; its
                // object result is cast back to TResult.
                return (TResult) control.Invoke(action);
            }
            else
            {
                return action();
            }
        }

        public static void InvokeIfRequired(this Control control, Action action)
        {
            // Mono refuses Invoke before the control has its window, as in a form's constructor.
            if (control.InvokeRequired) control.Invoke(action);
            else action();
        }

        /// <summary>
        /// Covers every descendant of parent but leaves parent itself untouched.
        /// </summary>
        public static void SetReadOnly(this Control parent, bool value = true)
        {
            foreach (Control control in parent.Controls)
            {
                // Any control with a public instance ReadOnly property, such as a TextBox, gets it
                // set when it is writable; controls without one are passed over by the null check.
                var readOnlyProperty = control.GetType()
                    .GetProperty("ReadOnly", BindingFlags.Public | BindingFlags.Instance);

                readOnlyProperty?.Apply(it =>
                {
                    if (it.CanWrite) { it.SetValue(control, value); }
                });

                (control as ComboBox)?.Apply(it => it.Enabled = !value);
                (control as CheckBox)?.Apply(it => it.Enabled = !value);

                if (control.HasChildren) { control.SetReadOnly(value); }
            }
        }
    }
}
