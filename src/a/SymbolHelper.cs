/*
 * Declares a public enum of eighteen members, numbered implicitly from None as 0 to TimeSpan as
 * 17, so reordering them changes their numeric values.
 */
using System;

namespace a
{
    public enum SymbolHelper
    {
        None,
        Object,
        Array,
        Constructor,
        Property,
        Comment,
        Integer,
        Float,
        String,
        Boolean,
        Null,
        Undefined,
        Date,
        Raw,
        Bytes,
        Guid,
        Uri,
        TimeSpan
    }
}
