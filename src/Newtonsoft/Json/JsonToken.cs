/*
 * Enumerates eighteen JSON token kinds; None is declared first, so it is the zero and default
 * value of any JsonToken variable.
 */
namespace Newtonsoft.Json
{
    /// <summary>
    /// Specifies the type of JSON token.
    /// </summary>
    public enum JsonToken
    {
        None,
        StartObject,
        StartArray,
        StartConstructor,
        PropertyName,
        Comment,
        Raw,
        Integer,
        Float,
        String,
        Boolean,
        Null,
        Undefined,
        EndObject,
        EndArray,
        EndConstructor,
        Date,
        Bytes
    }
}
