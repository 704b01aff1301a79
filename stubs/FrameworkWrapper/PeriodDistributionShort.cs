// Stand-in for the host's framework business layer (FrameworkWrapper): PeriodDistributionShort,
// a division of a business year's interval into periods of one length.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class PeriodDistributionShort : BoBase
    {
        public string OidInterval;
        public VDate From;
        public VDate To;
        public PeriodTypeEnum Type;
        public PeriodDistributionShort() { }
        public PeriodDistributionShort(PeriodDistributionShort other) { FieldCopy.Fields(this, other); }

        public PeriodTypeEnum GetPeriodType() { return Type; }
        public string GetLocalDescription() { return ObjectID == null ? "" : Type.ToString(); }

        /// <summary>The distributions of an interval (a business year): months, quarters, half years, the year.</summary>
        public static List<PeriodDistributionShort> GetPeriodDistributionsShort(string oidInterval)
        {
            List<PeriodDistributionShort> result = new List<PeriodDistributionShort>();
            Interval interval = Store.Find<Interval>(oidInterval);
            if (interval == null) return result;
            foreach (PeriodTypeEnum type in new[] { PeriodTypeEnum.MONAT, PeriodTypeEnum.QUARTAL, PeriodTypeEnum.HALBJAHR, PeriodTypeEnum.JAHR })
                result.Add(new PeriodDistributionShort { ObjectID = oidInterval + "/" + type, OidInterval = oidInterval, From = interval.From, To = interval.To, Type = type });
            return result;
        }

        /// <summary>The periods of this distribution, in order.</summary>
        public List<Period> GetPeriods()
        {
            int months = Type == PeriodTypeEnum.MONAT ? 1 : Type == PeriodTypeEnum.QUARTAL ? 3 : Type == PeriodTypeEnum.HALBJAHR ? 6 : 12;
            List<Period> result = new List<Period>();
            if (From == null || From.IsEmpty()) return result;
            DateTime start = From.GetDate();
            for (int n = 1; start <= To.GetDate(); n++)
            {
                DateTime end = start.AddMonths(months).AddDays(-1);
                if (end > To.GetDate()) end = To.GetDate();
                result.Add(new Period { ObjectID = ObjectID + "/" + n, Number = n, Type = Type, From = new VDate(start), To = new VDate(end) });
                start = end.AddDays(1);
            }
            return result;
        }
    }
}
