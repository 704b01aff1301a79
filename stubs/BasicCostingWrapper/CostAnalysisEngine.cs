// Stand-in for the host's costing server (BasicCostingWrapper): computes the costing analyses from
// the cost postings in the stand-in's store (sums by cost type and period) for the filter given.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;

namespace BasicCostingWrapper
{
    internal static class CostAnalysisEngine
    {
        public enum Target { Company, CostCentre, CostUnit, CostCentreGroup, CostUnitGroup }

        /// <summary>The postings booked on the object (company, cost centre, cost unit or a group's members).</summary>
        public static List<CostPosting> PostingsOf(Target target, string oid)
        {
            switch (target)
            {
                case Target.Company: return Store.Where<CostPosting>(p => p.OidCompany == oid);
                case Target.CostCentre: return Store.Where<CostPosting>(p => p.OidCostCentre == oid);
                case Target.CostUnit: return Store.Where<CostPosting>(p => p.OidCostUnit == oid);
                default:
                    HierarchyGroup group = Store.Find<HierarchyGroup>(oid);
                    if (group == null) throw new VException("Gruppe nicht gefunden");
                    HashSet<string> members = new HashSet<string>(HierarchyEntry.GetMembersBelow(group.ObjectID, group.OidHierarchy));
                    return Store.Where<CostPosting>(p => members.Contains(target == Target.CostCentreGroup ? p.OidCostCentre : p.OidCostUnit));
            }
        }

        /// <summary>Whether a posting counts for a valuation: actual postings, or those of the plan variant or budget (the act/plan switch of a plan analysis: PLAN the actual, PLAN_OHNE_MAE the plan values).</summary>
        public static bool Counts(CostPosting p, AnalyseBwaEnum type, string oidVariant)
        {
            switch (type)
            {
                case AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE:
                case AnalyseBwaEnum.PLAN_OHNE_MAE:
                    return p.Kind == "PLAN" && (string.IsNullOrEmpty(oidVariant) || p.OidVariant == oidVariant);
                case AnalyseBwaEnum.ANALYSEBWAENUM_BUDGET:
                case AnalyseBwaEnum.ANALYSEBWAENUM_OBSOLETGENEHMBUDGET:
                    return p.Kind == "BUDGET" && (string.IsNullOrEmpty(oidVariant) || p.OidVariant == oidVariant);
                default:
                    return p.Kind == "ACT";
            }
        }

        /// <summary>The amount a posting adds: marginal costing takes its variable part only.</summary>
        public static decimal AmountOf(CostPosting p, AnalyseBwaEnum type)
        {
            return type == AnalyseBwaEnum.ANALYSEBWAENUM_GRENZPLANKOSTENRECHNUNG ? p.Amount - p.AmountFix : p.Amount;
        }

        /// <summary>The postings in the analysis's currency: amounts converted by the rate the store holds for it, as the server does.</summary>
        public static List<CostPosting> InCurrency(List<CostPosting> postings, VCurrency currency)
        {
            Currency held = currency == null ? null : Store.All<Currency>().FirstOrDefault(c => c.Code == currency.Code && c.Rate != 0);
            if (held == null) return postings;
            return postings.Select(p =>
            {
                CostPosting q = new CostPosting();
                FieldCopy.Fields(q, p);
                q.Amount = Math.Round(p.Amount * held.Rate, 2);
                q.AmountFix = Math.Round(p.AmountFix * held.Rate, 2);
                q.Currency = held.Code;
                return q;
            }).ToList();
        }

        public static bool In(CostPosting p, DateTime from, DateTime to)
        {
            return p.Date != null && p.Date.GetDate() >= from && p.Date.GetDate() <= to;
        }

        /// <summary>The cost type ids under a group of the cost type hierarchy, or the one cost type.</summary>
        public static HashSet<string> CostTypesOf(string oidKoa, bool isGroup)
        {
            if (!isGroup) return new HashSet<string> { oidKoa };
            HierarchyGroup group = Store.Find<HierarchyGroup>(oidKoa);
            return group == null ? new HashSet<string>() : new HashSet<string>(HierarchyEntry.GetMembersBelow(group.ObjectID, group.OidHierarchy));
        }

        /// <summary>
        /// The rows of an analysis: with a cost type hierarchy, a row per group and cost type under its
        /// parent group (the top groups first, after the sum row); else one row per cost type and the sum
        /// row last. make fills a row's values from the postings of its cost types.
        /// </summary>
        public static List<T> Rows<T>(AnalyseFilter filter, string oidCompany, List<CostPosting> postings, Func<List<CostPosting>, T> make, bool topLevel, List<T> all)
            where T : AnalysisRow
        {
            List<CostTypeBase> costTypes = CostTypeBase.GetCostTypeBases(oidCompany);
            if (!string.IsNullOrEmpty(filter.OidCostTypeBase)) costTypes = costTypes.Where(c => c.ObjectID == filter.OidCostTypeBase).ToList();
            HashSet<string> used = new HashSet<string>(postings.Select(p => p.OidCostType));
            if (filter.IsOnlyCostTypesWithTransaction) costTypes = costTypes.Where(c => used.Contains(c.ObjectID)).ToList();
            HashSet<string> allowed = new HashSet<string>(costTypes.Select(c => c.ObjectID));
            postings = postings.Where(p => allowed.Contains(p.OidCostType)).ToList();

            T sum = make(postings);
            sum.Depth = 0;
            // The sum row stands for no one cost type; the drill-downs read its (empty) cost type as any row's.
            sum.Koa = new CostTypeBase { CatCode = "", Name = "" };
            List<T> result = new List<T>();
            all.Clear();
            if (!topLevel)
            {
                foreach (CostTypeBase ct in costTypes)
                {
                    T row = make(postings.Where(p => p.OidCostType == ct.ObjectID).ToList());
                    row.Koa = ct;
                    row.Depth = 1;
                    result.Add(row);
                }
                result.Add(sum);
                all.AddRange(result);
                return result;
            }
            result.Add(sum);
            all.Add(sum);
            AddLevel(filter.KoaHierarchie.ObjectID, "", 1, postings, allowed, make, all);
            result.AddRange(all.Where(r => r.Depth == 1));
            return result;
        }

        private static void AddLevel<T>(string oidHierarchy, string oidParent, int depth, List<CostPosting> postings, HashSet<string> allowed, Func<List<CostPosting>, T> make, List<T> all)
            where T : AnalysisRow
        {
            foreach (HierarchyEntry e in HierarchyEntry.GetHierarchyEntriesForParent(oidParent, oidHierarchy))
            {
                if (e.IsGroup)
                {
                    HashSet<string> members = new HashSet<string>(HierarchyEntry.GetMembersBelow(e.Group.ObjectID, oidHierarchy));
                    T row = make(postings.Where(p => members.Contains(p.OidCostType)).ToList());
                    row.HasKoaGroup = true;
                    row.KoaGroup = e.Group;
                    row.Depth = depth;
                    row.OidParent = oidParent;
                    all.Add(row);
                    AddLevel(oidHierarchy, e.Group.ObjectID, depth + 1, postings, allowed, make, all);
                }
                else if (allowed.Contains(e.OidMember))
                {
                    T row = make(postings.Where(p => p.OidCostType == e.OidMember).ToList());
                    row.Koa = Store.Find<CostTypeBase>(e.OidMember);
                    row.Depth = depth;
                    row.OidParent = oidParent;
                    all.Add(row);
                }
            }
        }

        /// <summary>The single postings for a drill-down, as a callback the detail list reads.</summary>
        public static AnalyseDetailCallback Details(Target target, string oid, string oidKoa, bool isKoaGroup, DateTime from, DateTime to, AnalyseBwaEnum type, string oidVariant, string oidCurrency = null)
        {
            Currency currency = string.IsNullOrEmpty(oidCurrency) ? null : Store.All<Currency>().FirstOrDefault(c => c.ObjectID == oidCurrency || c.Code == oidCurrency);
            List<CostPosting> postings = currency == null ? PostingsOf(target, oid) : InCurrency(PostingsOf(target, oid), new VCurrency(currency));
            if (!string.IsNullOrEmpty(oidKoa))
            {
                HashSet<string> koas = CostTypesOf(oidKoa, isKoaGroup);
                postings = postings.Where(p => koas.Contains(p.OidCostType)).ToList();
            }
            List<KoreAnalysisDetail> rows = postings.Where(p => Counts(p, type, oidVariant) && In(p, from, to))
                .OrderBy(p => p.Date).Select(p => new KoreAnalysisDetail(p, AmountOf(p, type))).ToList();
            return new AnalyseDetailCallback(rows);
        }
    }

    /// <summary>What a row of a period or comparison analysis has: its cost type or group and its place in the tree.</summary>
    public abstract partial class AnalysisRow
    {
        public int Depth;
        public string OidParent = "";
        public bool HasKoaGroup;
        public HierarchyGroup KoaGroup;
        public CostTypeBase Koa;
        public bool IsFolderAndOpen;
        public string CodeCostingQuantity = "";
        public LocalizedString DescriptionCostingQuantity = new LocalizedString();
        public string CodeQuantityUnit = "";
        public LocalizedString DescriptionQuantityUnit = new LocalizedString();
        public short QUDecimalPlaces = 2;
    }
}
