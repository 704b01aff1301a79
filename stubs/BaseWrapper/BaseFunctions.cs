// Stand-in for the host's business layer base (BaseWrapper): BaseFunctions.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace BaseWrapper
{
    public static partial class BaseFunctions
    {
        /// <summary>A new list holding copies of the objects of the given list.</summary>
        public static List<T> copyVectorOfPointers<T>(List<T> list)
        {
            if (list == null) return null;
            List<T> copy = new List<T>();
            foreach (T o in list) copy.Add(o is CopyableBoBase ? (T)Activator.CreateInstance(o.GetType(), (object)o) : o);
            return copy;
        }
    }
}
