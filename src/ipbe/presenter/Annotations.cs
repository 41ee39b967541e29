/*
 * Supplies a static helper class with a private constructor and an attribute base class. The
 * helper's two ChangeCommand overloads either return a string unchanged or pass a format and its
 * arguments on to PathConverter.ChangeCommand. The attribute base keeps an optional comment, and
 * five sealed subclasses only forward their comment to it. Each attribute here may be put on any
 * target, and more than once on the same target.
 */
using System;
using Namespace;

namespace ipbe.presenter
{
    internal sealed class ReferenceStream
    {
        /// <summary>
        /// Private, so code outside the class can reach only the static overloads.
        /// </summary>
        private ReferenceStream()
        {
        }

        /// <summary>
        /// The input is returned as it is, so null comes back as null and no formatting is applied.
        /// </summary>
        public static string ChangeCommand(string text)
        {
            return text;
        }

        /// <summary>
        /// C# picks this overload only when arguments follow the format, because the single-string
        /// overload wins for a lone argument.
        /// </summary>
        public static string ChangeCommand(string format, params object[] args)
        {
            return PathConverter.ChangeCommand(format, args);
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    internal class ImageOptions : Attribute
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and Comment then returns null.
        /// </summary>
        private string comment;

        public ImageOptions()
        {
        }

        public ImageOptions(string comment)
        {
            this.comment = comment;
        }

        public string Comment
        {
            get
            {
                return comment;
            }
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    internal sealed class ConnectionDesigner : ImageOptions
    {
        public ConnectionDesigner(string comment)
            : base(comment)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    internal sealed class RegistryList : ImageOptions
    {
        public RegistryList(string comment)
            : base(comment)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    internal sealed class ViewProvider : ImageOptions
    {
        public ViewProvider(string comment)
            : base(comment)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    internal sealed class NodeTree : ImageOptions
    {
        public NodeTree(string comment)
            : base(comment)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    internal sealed class ProcessProvider : ImageOptions
    {
        public ProcessProvider(string comment)
            : base(comment)
        {
        }
    }
}
