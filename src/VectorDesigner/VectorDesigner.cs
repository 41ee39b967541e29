/*
 * WinForms binding helpers: a lazy walk over a control tree, a way to strip bindings from that
 * tree, and three ways to attach a Binding with optional formatting. A struct with readonly fields
 * bundles three references that are fixed once it is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ipbe.data;

namespace VectorDesigner
{
    public struct FastExecutableOperation
    {
        public readonly Type WriteOperation;

        public readonly ActivityEditor InputServer;

        public readonly AddinCollection InputAddin;

        public FastExecutableOperation(Type inputType, ActivityEditor buildServer, AddinCollection inputAddinCollection)
        {
            InputServer = buildServer;
            InputAddin = inputAddinCollection;
            WriteOperation = inputType;
        }
    }
    public static class VectorDesigner
    {
        /// <summary>
        /// The parent's own bindings are left alone, because GetDescendants yields only its
        /// children and their subtrees.
        /// </summary>
        public static void ClearBindings(Control parent)
        {
            foreach (Control control in GetDescendants(parent))
            {
                control.DataBindings.Clear();
            }
        }
        /// <summary>
        /// This is a depth-first pre-order walk in which each child comes before its own
        /// descendants. It is lazy, so the tree is read while the caller enumerates.
        /// </summary>
        public static IEnumerable<Control> GetDescendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control descendant in GetDescendants(child))
                {
                    yield return descendant;
                }
            }
        }
        public static void BindToSetting(Control target, object dataSource, string dataMember, ConvertEventHandler format, string targetProperty)
        {
            Binding binding = new Binding(targetProperty, dataSource, dataMember, true);
            binding.Format += format;
            target.DataBindings.Add(binding);
        }
        public static void BindToSetting<T>(Control target, object dataSource, string dataMember, Predicate<T> convertFrom)
        {
            // The bound value is cast to T before the predicate runs, so dataMember must produce a
            // T. The predicate's bool then drives Visible.
            Binding binding = new Binding("Visible", dataSource, dataMember, true);
            binding.Format += (sender, e) => e.Value = convertFrom((T)e.Value);
            target.DataBindings.Add(binding);
        }
        public static void BindToSetting(Control target, object dataSource, string dataMember, string defaultValue = null, string targetProperty = "Text")
        {
            Binding binding = new Binding(targetProperty, dataSource, dataMember);
            if (defaultValue != null)
            {
                // defaultValue acts as a composite format string. For example, "{0} MB" with 12
                // shows "12 MB". A null source value stays null.
                binding.Format += (sender, e) => e.Value = e.Value == null ? null : string.Format(defaultValue, e.Value);
                binding.FormattingEnabled = true;
            }
            target.DataBindings.Add(binding);
        }
    }
}
