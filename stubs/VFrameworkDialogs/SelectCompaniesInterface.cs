// Stand-in for the host's framework dialogs (VFrameworkDialogs): SelectCompaniesInterface.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VFrameworkDialogs
{
    /// <summary>What the company selection asks of its owner.</summary>
    public interface SelectCompaniesInterface
    {
        void FillAllCompany(TCompanySelectForm form);
        void AcceptCompanies(TCompanySelectForm form);
    }
}
