// Stand-in for the host's framework business layer (FrameworkWrapper): ProtocolEntry.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkWrapper
{
    /// <summary>One entry of the change log that the host's server keeps for objects of a class.</summary>
    public partial class ProtocolEntry : BoBase
    {
        public string ObjectClass, OidObject, User, Action, Text;
        public VDate Date;
        /// <summary>Adds an entry for an object (the server writes one on each change).</summary>
        public static void Write(string objectClass, string oid, string action, string text)
        {
            Store.Add(new ProtocolEntry { ObjectClass = objectClass, OidObject = oid, User = Priravio.Instance().GetUserID(), Action = action, Text = text, Date = VDate.Today() });
        }
        /// <summary>The entries of one object, oldest first.</summary>
        public static ProtocolEntryCallback GetProtocolEntries(string objectClass, string oid)
        {
            return new ProtocolEntryCallback(Store.All<ProtocolEntry>().FindAll(p => p.ObjectClass == objectClass && oid != null && p.OidObject == oid));
        }
    }
}
