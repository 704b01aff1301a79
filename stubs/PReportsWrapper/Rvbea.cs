// Stand-in for the host's personnel reports business layer (PReportsWrapper): the requests to the
// pension insurance about an employee's obstacles (DXAR), their replies (DXEB) and the company
// plants they are sent for. The objects live in the in-memory store; the electronic transfer to
// and from the authority is the host server's work: the stand-in records what is sent and takes
// over the replies that stand in its store.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;
using VDEUVAccount;

namespace PReportsWrapper
{
    /// <summary>A company's plant (Betriebsstätte), reported through one DEÜV sender.</summary>
    public partial class CompanyPlant : BoBase
    {
        public string Name;
        public CompanyShort Company;
        public DEUVSender DeuvSender;

        public string GetShortDescription() { return (Company == null ? "" : Company.GetName() + " / ") + Name; }

        public static List<CompanyPlant> GetCompanyPlants(DEUVSender sender)
        {
            return Store.Where<CompanyPlant>(p => sender != null && p.DeuvSender != null && p.DeuvSender.ObjectID == sender.ObjectID)
                .OrderBy(p => p.GetShortDescription()).ToList();
        }
    }

    /// <summary>One employee's request (DXAR) as listed: the employee, its period and state.</summary>
    public partial class RvbeaDxarAccount : BoBase
    {
        public CompanyShort Company;
        public CompanyPlant Plant;
        public int PersonnelNumber;
        public string EmployeeName = "";
        public string Vsnr = "";
        public VDate CreatedOn = new VDate(VDate.EMPTYDATE);
        public VDate RequestFrom = new VDate(VDate.EMPTYDATE);
        public VDate RequestUntil = new VDate(VDate.EMPTYDATE);
        public string Reason = "";
        public int CurrentFileNumber;
        /// <summary>Index into RvbeaDxarStatusEnumStringList.</summary>
        public int Status;
        public string ErrorMessage = "";

        public int GetPersonnelNumber() { return PersonnelNumber; }
        public string GetEmployeeName() { return EmployeeName; }
        public string GetVsnr() { return Vsnr; }
        public VDate GetCreatedOn() { return CreatedOn; }
        public string GetRequestFrom() { return RequestFrom.ToString(); }
        public string GetRequestUntil() { return RequestUntil.ToString(); }
        public string GetReason() { return Reason; }
        public int GetCurrentFileNumber() { return CurrentFileNumber; }
        public int GetStatus() { return Status; }
        public string GetErrorMessage() { return ErrorMessage ?? ""; }

        /// <summary>The company's requests matching the filter; empty or unset arguments do not filter.</summary>
        public static List<RvbeaDxarAccount> GetRvbeaDxarAccounts(CompanyShort company, string personnelNumber, string name,
            VDate createdFrom, VDate createdUntil, VDate requestFrom, VDate requestUntil, int status)
        {
            return Store.Where<RvbeaDxarAccount>(a =>
                    company != null && a.Company != null && a.Company.ObjectID == company.ObjectID
                    && (string.IsNullOrWhiteSpace(personnelNumber) || a.PersonnelNumber.ToString() == personnelNumber.Trim())
                    && (string.IsNullOrWhiteSpace(name) || a.EmployeeName.IndexOf(name.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
                    && (createdFrom == null || createdFrom.IsEmpty() || a.CreatedOn >= createdFrom)
                    && (createdUntil == null || createdUntil.IsEmpty() || a.CreatedOn <= createdUntil)
                    && (requestFrom == null || requestFrom.IsEmpty() || a.RequestFrom >= requestFrom)
                    && (requestUntil == null || requestUntil.IsEmpty() || a.RequestUntil <= requestUntil)
                    && (status < 0 || a.Status == status))
                .OrderBy(a => a.PersonnelNumber).ThenBy(a => a.CreatedOn.GetDate()).ToList();
        }
    }

    /// <summary>The request record (DXAR) sent for one account.</summary>
    public partial class RvbeaDxar : BoBase
    {
        public RvbeaDxarAccount Account;
        public string Versionsnummer = "", Dsid = "", Bbnras = "", Bbnrvu = "", Bezugsid = "", Vsnr = "", Azvu = "", Anfgr = "", Url = "", Pin = "";
        public DEUVDsme DeuvDsme;
        public DEUVDbme DeuvDbme;

        public string GetVersionsnummer() { return Versionsnummer; }
        public string GetDsid() { return Dsid; }
        public string GetBbnras() { return Bbnras; }
        public string GetBbnrvu() { return Bbnrvu; }
        public string GetBezugsid() { return Bezugsid; }
        public string GetVsnr() { return Vsnr; }
        public string GetAzvu() { return Azvu; }
        public string GetAnfgr() { return Anfgr; }
        public string GetUrl() { return Url; }
        public string GetPin() { return Pin; }
        public bool HasDeuvDsme() { return DeuvDsme != null; }
        public DEUVDsme GetDeuvDsme() { return DeuvDsme; }
        public bool HasDeuvDbme() { return DeuvDbme != null; }
        public DEUVDbme GetDeuvDbme() { return DeuvDbme; }
        /// <summary>The reply, once it has been taken over.</summary>
        public RvbeaDxeb GetRvbeaDxeb() { return Store.All<RvbeaDxeb>().FirstOrDefault(r => r.Dxar == this && r.Received); }
        public bool HasRvbeaDxeb() { return GetRvbeaDxeb() != null; }
    }

    /// <summary>The authority's reply (DXEB) to a request; Received once it has been taken over.</summary>
    public partial class RvbeaDxeb : BoBase
    {
        public RvbeaDxar Dxar;
        public bool Received;
        /// <summary>Index into AdviceStateStringList; 2 reports an obstacle.</summary>
        public int AdviceState;
        public int CurrentFileNumber;
        public string ErrorMessage = "", Versionsnummer = "", Dsid = "", Bbnras = "", Bbnrvu = "", Bezugsid = "", Vsnr = "", Azvu = "", Anfgr = "", Hinderungsgrund = "";

        public const int ADVICE_OBSTACLE = 2;

        public string GetErrorMessage() { return ErrorMessage ?? ""; }
        public int GetAdviceState() { return AdviceState; }
        public int GetCurrentFileNumber() { return CurrentFileNumber; }
        public string GetVersionsnummer() { return Versionsnummer; }
        public string GetDsid() { return Dsid; }
        public string GetBbnras() { return Bbnras; }
        public string GetBbnrvu() { return Bbnrvu; }
        public string GetBezugsid() { return Bezugsid; }
        public string GetVsnr() { return Vsnr; }
        public string GetAzvu() { return Azvu; }
        public string GetAnfgr() { return Anfgr; }
        public string GetHinderungsgrund() { return Hinderungsgrund; }
    }

    /// <summary>An obstacle (Hinderung) recorded for an employee from a reply.</summary>
    public partial class RvbeaObstacle : BoBase
    {
        public RvbeaDxarAccount Account;
        public string Reason;
        public VDate CreatedOn;
    }

    public static partial class Rvbea
    {
        /// <summary>The requests' states (RvbeaDxarStatusEnumStringList).</summary>
        public const int STATUS_CREATED = 0, STATUS_SENT = 1, STATUS_REPLIED = 2, STATUS_ERROR = 3, STATUS_OBSTACLE = 4;

        public static RvbeaDxar GetRvbeaDxar(string accountOid)
        {
            RvbeaDxar dxar = Store.All<RvbeaDxar>().FirstOrDefault(d => d.Account != null && d.Account.ObjectID == accountOid);
            if (dxar == null) throw new VException("Zu dieser Anfrage ist kein DXAR-Datensatz vorhanden.");
            return dxar;
        }

        /// <summary>Sends the created requests of the plants to the authority (the stand-in records it and marks them sent).</summary>
        public static VPrintCallback TransferRvbeaObstacles(List<string> companyPlantOids)
        {
            if (companyPlantOids == null || companyPlantOids.Count == 0) throw new VException("Keine Betriebsstätte ausgewählt.");
            List<CompanyPlant> plants = companyPlantOids.Select(o => Store.Find<CompanyPlant>(o)).Where(p => p != null).ToList();
            List<RvbeaDxarAccount> requests = Store.Where<RvbeaDxarAccount>(a => a.Status == STATUS_CREATED && a.Plant != null && plants.Contains(a.Plant));
            return new VPrintCallback("RVBEA transfer GML 57 for " + string.Join(", ", plants.Select(p => p.GetShortDescription())) + ": " + requests.Count + " request(s)",
                () => { foreach (RvbeaDxarAccount a in requests) a.Status = STATUS_SENT; });
        }

        /// <summary>Takes over the replies that have arrived for the sender's plants.</summary>
        public static VPrintCallback ReceiveRvbeaRequests(string deuvSenderOid)
        {
            DEUVSender sender = Store.Find<DEUVSender>(deuvSenderOid);
            if (sender == null) throw new VException("Kein DEÜV-Absender ausgewählt.");
            List<RvbeaDxeb> replies = Store.Where<RvbeaDxeb>(r => !r.Received && r.Dxar != null && r.Dxar.Account != null && r.Dxar.Account.Plant != null
                && r.Dxar.Account.Plant.DeuvSender == sender);
            return new VPrintCallback("RVBEA take-over for DEÜV sender " + sender.GetName() + ": " + replies.Count + " reply(ies)", () =>
            {
                foreach (RvbeaDxeb r in replies)
                {
                    r.Received = true;
                    RvbeaDxarAccount a = r.Dxar.Account;
                    a.Status = r.GetErrorMessage().Length > 0 ? STATUS_ERROR : STATUS_REPLIED;
                    a.ErrorMessage = r.GetErrorMessage();
                    a.CurrentFileNumber = r.CurrentFileNumber;
                }
            });
        }

        /// <summary>Records the obstacle that the reply of the account reports.</summary>
        public static VPrintCallback CreateRvbeaObstacle(string accountOid)
        {
            RvbeaDxarAccount account = Store.Find<RvbeaDxarAccount>(accountOid);
            RvbeaDxeb reply = account == null ? null : GetRvbeaDxar(accountOid).GetRvbeaDxeb();
            if (reply == null || reply.AdviceState != RvbeaDxeb.ADVICE_OBSTACLE)
                throw new VException("Zu dieser Anfrage liegt keine Hinderungsmeldung vor.");
            if (account.Status == STATUS_OBSTACLE) throw new VException("Die Hinderung ist bereits erfasst.");
            return new VPrintCallback("RVBEA obstacle for " + account.PersonnelNumber + " " + account.EmployeeName, () =>
            {
                Store.Add(new RvbeaObstacle { Account = account, Reason = reply.GetHinderungsgrund(), CreatedOn = VDate.Today() });
                account.Status = STATUS_OBSTACLE;
            });
        }
    }
}
