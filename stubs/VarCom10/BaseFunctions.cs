// Stand-in for the host's control library (VarCom10): list helpers and the string list error.
using System;
using System.Collections.Generic;

namespace VarCom10
{
    public static partial class BaseFunctions
    {
        /// <summary>A new list holding the same objects.</summary>
        public static List<T> copyVectorOfPointers<T>(List<T> list) { return list == null ? new List<T>() : new List<T>(list); }
    }

    /// <summary>A string list was asked for an entry it does not hold.</summary>
    public partial class StringListException : Exception
    {
        public StringListException() { }
        public StringListException(string message) : base(message) { }
    }
}
