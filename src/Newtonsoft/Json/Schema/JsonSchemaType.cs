using System;

namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// Specifies the types of JSON schema properties.
    /// </summary>
    [Flags]
    public enum JsonSchemaType
    {
        /// <summary>
        /// No type.
        /// </summary>
        None = 0,
        /// <summary>
        /// String type.
        /// </summary>
        String = 1,
        /// <summary>
        /// Float type.
        /// </summary>
        Float = 2,
        /// <summary>
        /// Integer type.
        /// </summary>
        Integer = 4,
        /// <summary>
        /// Boolean type.
        /// </summary>
        Boolean = 8,
        /// <summary>
        /// Object type.
        /// </summary>
        Object = 16,
        /// <summary>
        /// Array type.
        /// </summary>
        Array = 32,
        /// <summary>
        /// Null type.
        /// </summary>
        Null = 64,
        /// <summary>
        /// Any type.
        /// </summary>
        Any = 127,
    }
}
