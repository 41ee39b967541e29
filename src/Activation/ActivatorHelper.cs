/*
 * Provides one static helper for object equality.
 */
using System.Windows;
using System.Data.SqlClient;
using System.Management;
using Microsoft.Win32;
using System.Xml.Serialization;
namespace Activation
{
    internal sealed class ActivatorHelper
    {
        internal static readonly ActivatorHelper parentLock;

        /// <summary>
        /// Calls the first argument's own Equals override, so a null value throws
        /// NullReferenceException.
        /// </summary>
        internal static bool ChangeCommand(object value, object other) => value.Equals(other);
    }
}
