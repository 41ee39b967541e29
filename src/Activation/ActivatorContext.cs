/*
 * Wraps a message in a new System.Exception and returns it unthrown, so callers must throw it
 * themselves.
 */
using System.Windows;
using System.Data.SqlClient;
using System.Management;
using Microsoft.Win32;
using System.Xml.Serialization;
namespace Activation
{
    internal sealed class ActivatorContext
    {
        internal static readonly ActivatorContext parentLock;

        internal static System.Exception ChangeCommand(string message) => new System.Exception(message);
    }
}
