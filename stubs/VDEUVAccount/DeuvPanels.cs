// Stand-in for the host's DEÜV account library (VDEUVAccount): the employment (DSME) and
// reference (DBME) data of a report and the read-only panels that show them.
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace VDEUVAccount
{
    /// <summary>Employment data of a report (Datensatz Meldung).</summary>
    public partial class DEUVDsme : BoBase
    {
        public string Abgabegrund = "", Personengruppe = "", Beitragsgruppe = "", Taetigkeitsschluessel = "";
        public VDate From = new VDate(VDate.EMPTYDATE), Until = new VDate(VDate.EMPTYDATE);
        public DEUVDsme() { }
        public DEUVDsme(DEUVDsme other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Abgabegrund = other.Abgabegrund; Personengruppe = other.Personengruppe;
            Beitragsgruppe = other.Beitragsgruppe; Taetigkeitsschluessel = other.Taetigkeitsschluessel; From = other.From; Until = other.Until;
        }
    }

    /// <summary>Reference data of a report (Datenbaustein Meldesachverhalt).</summary>
    public partial class DEUVDbme : BoBase
    {
        public string Entgelt = "", Statuskennzeichen = "";
        public VDate From = new VDate(VDate.EMPTYDATE), Until = new VDate(VDate.EMPTYDATE);
        public DEUVDbme() { }
        public DEUVDbme(DEUVDbme other)
        {
            if (other == null) return;
            ObjectID = other.ObjectID; Entgelt = other.Entgelt; Statuskennzeichen = other.Statuskennzeichen; From = other.From; Until = other.Until;
        }
    }

    /// <summary>A panel of labelled read-only edits.</summary>
    public partial class DeuvPanelBase : UserControl
    {
        protected TVEdit AddField(string caption, int column, int row)
        {
            TVLabel label = new TVLabel { Text = caption, Location = new Point(10 + column * 260, 10 + row * 24), Size = new Size(110, 13) };
            TVEdit edit = new TVEdit { Enabled = false, Location = new Point(125 + column * 260, 6 + row * 24), Size = new Size(120, 21) };
            Controls.Add(label);
            Controls.Add(edit);
            return edit;
        }
    }

    public partial class DeuvDsmePanel : DeuvPanelBase
    {
        public TVEdit AbgabegrundVEdit, PersonengruppeVEdit, BeitragsgruppeVEdit, TaetigkeitVEdit, FromVEdit, UntilVEdit;

        public DeuvDsmePanel()
        {
            AbgabegrundVEdit = AddField("Abgabegrund", 0, 0);
            PersonengruppeVEdit = AddField("Personengruppe", 1, 0);
            BeitragsgruppeVEdit = AddField("Beitragsgruppe", 0, 1);
            TaetigkeitVEdit = AddField("Tätigkeitsschlüssel", 1, 1);
            FromVEdit = AddField("Beschäftigt von", 0, 2);
            UntilVEdit = AddField("bis", 1, 2);
        }

        public void FillData(DEUVDsme dsme)
        {
            AbgabegrundVEdit.Text = dsme.Abgabegrund;
            PersonengruppeVEdit.Text = dsme.Personengruppe;
            BeitragsgruppeVEdit.Text = dsme.Beitragsgruppe;
            TaetigkeitVEdit.Text = dsme.Taetigkeitsschluessel;
            FromVEdit.Text = dsme.From == null ? "" : dsme.From.ToString();
            UntilVEdit.Text = dsme.Until == null ? "" : dsme.Until.ToString();
        }
    }

    public partial class DeuvDbmePanel : DeuvPanelBase
    {
        public TVEdit EntgeltVEdit, StatusVEdit, FromVEdit, UntilVEdit;

        public DeuvDbmePanel()
        {
            EntgeltVEdit = AddField("Entgelt", 0, 0);
            StatusVEdit = AddField("Statuskennzeichen", 1, 0);
            FromVEdit = AddField("Zeitraum von", 0, 1);
            UntilVEdit = AddField("bis", 1, 1);
        }

        public void FillData(DEUVDbme dbme)
        {
            EntgeltVEdit.Text = dbme.Entgelt;
            StatusVEdit.Text = dbme.Statuskennzeichen;
            FromVEdit.Text = dbme.From == null ? "" : dbme.From.ToString();
            UntilVEdit.Text = dbme.Until == null ? "" : dbme.Until.ToString();
        }
    }
}
