using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VarCom10;

namespace Start
{
    /// <summary>
    /// The application's main window: an MDI container holding the shared actions that the
    /// documents bind their toolbar buttons to, each routed to the active document's controller.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>The document a part's name opens where the part has several.</summary>
        private static readonly Dictionary<string, string> sPartDefaults = new Dictionary<string, string>
        {
            { "VCostingAnalysis", "TVCostingAnalysisCompanyForm" },
            { "Nomledger", "TVNominalLedgerForm" },
            { "VAccountStatements", "TVCustomerAccountStatementsForm" },
        };

        private readonly TTntActionList mActionList = new TTntActionList();
        private readonly MenuStrip mMenu = new MenuStrip();
        private TVDocument mLastDocument;

        public MainForm()
        {
            Text = "Enterprise";
            IsMdiContainer = true;
            Width = 1100;
            Height = 800;
            Controls.Add(mActionList);
            MainMenuStrip = mMenu;
            Controls.Add(mMenu);

            ToolStripMenuItem edit = new ToolStripMenuItem("Bearbeiten");
            // A cell still being edited is left first, as a click elsewhere leaves it, and what leaving it posts runs
            // (002's account list appends a typed account later, by BeginInvoke), so that Save takes what was typed.
            AddAction(edit, "SaveAction", "Speichern", c =>
            {
                bool left = false;
                foreach (DataGridView g in NetHelpers.AllControls(ActiveDocument).OfType<DataGridView>()) if (g.IsCurrentCellInEditMode) { g.EndEdit(); left = true; }
                if (left) Application.DoEvents();
                c.Save();
            });
            AddAction(edit, "NewAction", "Neu", c => c.Create());
            AddAction(edit, "DeleteAction", "Löschen", c => c.Delete());
            AddAction(edit, "PrintAction", "Drucken", c => c.Print());
            AddAction(edit, "BackAction", "Zurück", c => c.PreviousPage());
            AddAction(edit, "DetailAction", "Detail", c => c.NextPage());
            AddAction(edit, "FirstAction", "Erster", c => c.FirstItem());
            AddAction(edit, "PreviousAction", "Vorheriger", c => c.PreviousItem());
            AddAction(edit, "NextAction", "Nächster", c => c.NextItem());
            AddAction(edit, "LastAction", "Letzter", c => c.LastItem());
            AddAction(edit, "ReloadAction", "Neu laden", c => c.Reload());

            ToolStripMenuItem documents = new ToolStripMenuItem("Dokumente");
            foreach (Type t in DocumentTypes().OrderBy(t => t.Name))
            {
                Type type = t;
                documents.DropDownItems.Add(type.Name, null, (s, e) => OpenDocument(type));
            }
            mMenu.Items.Add(documents);
            mMenu.Items.Add(edit);

            // An error a handler throws is shown, and the program goes on, as the host did.
            ThreadExceptionEventHandler showError = (s, e) => { Console.Error.WriteLine(e.Exception); TVMessageDialog.ShowError(e.Exception.Message); };
            Application.ThreadException += showError;
            Disposed += (s, e) => Application.ThreadException -= showError;

            TVDocument.ActionStatesChanged += doc => { if (doc == ActiveDocument) ApplyActionStates(doc); };
            MdiChildActivate += (s, e) => { if (ActiveMdiChild is TVDocument) { mLastDocument = (TVDocument)ActiveMdiChild; ApplyActionStates(mLastDocument); } };
            TVObjectDetails.Opener = (package, className) =>
            {
                Type type = DocumentTypes().FirstOrDefault(t => t.Name == className);
                return type == null ? null : OpenDocument(type);
            };
        }

        private void AddAction(ToolStripMenuItem menu, string name, string text, Action<VDocumentController> run)
        {
            Burkovsky.Controls.TTntAction action = new Burkovsky.Controls.TTntAction();
            action.Name = name;
            action.Text = text;
            action.Enabled = false;
            action.Execute += (s, e) =>
            {
                VDocumentController controller = ActiveDocument == null ? null : ActiveDocument.GetDocumentController();
                if (controller != null) run(controller);
            };
            mActionList.Actions.Add(action);
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            menu.DropDownItems.Add(item);
            mActionList.SetAction(item, action);
        }

        /// <summary>The document the shared actions work on.</summary>
        public TVDocument ActiveDocument
        {
            get
            {
                if (ActiveMdiChild is TVDocument) return (TVDocument)ActiveMdiChild;
                return mLastDocument != null && !mLastDocument.IsDisposed ? mLastDocument : null;
            }
        }

        private void ApplyActionStates(TVDocument doc)
        {
            foreach (Dalvador.Controls.TTntAction a in mActionList.Actions)
            {
                bool enabled;
                a.Enabled = doc.ActionStates.TryGetValue(a.Name, out enabled) && enabled;
            }
        }

        /// <summary>Runs a shared action (as its button or menu item does); false when it is disabled.</summary>
        public bool Execute(string actionName)
        {
            return NetHelpers.FindActionByName(this, actionName).DoExecute();
        }

        /// <summary>Every document class of the parts beside this program.</summary>
        public static List<Type> DocumentTypes()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            List<Type> result = new List<Type>();
            foreach (string file in Directory.GetFiles(dir, "*.dll"))
            {
                Assembly asm;
                try { asm = Assembly.LoadFrom(file); } catch (Exception) { continue; }
                if (!asm.GetReferencedAssemblies().Any(r => r.Name == "HostStubs")) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                result.AddRange(types.Where(t => typeof(TVDocument).IsAssignableFrom(t) && !t.IsAbstract && t.IsPublic && t.GetConstructor(Type.EmptyTypes) != null));
            }
            return result;
        }

        /// <summary>Finds a document by its class name, or by its part's name.</summary>
        public static Type FindDocumentType(string name)
        {
            List<Type> types = DocumentTypes();
            Type type = types.FirstOrDefault(t => t.Name == name);
            if (type != null) return type;
            List<Type> part = types.Where(t => t.Assembly.GetName().Name == name).ToList();
            string preferred;
            if (sPartDefaults.TryGetValue(name, out preferred)) return part.FirstOrDefault(t => t.Name == preferred);
            return part.Count == 1 ? part[0] : null;
        }

        public TVDocument OpenDocument(string name)
        {
            Type type = FindDocumentType(name);
            if (type == null) throw new ArgumentException("No document named " + name + "; known: " + string.Join(", ", DocumentTypes().Select(t => t.Name)));
            return OpenDocument(type);
        }

        /// <summary>Creates the document, shows it in this window and initializes it, as the host did.</summary>
        public TVDocument OpenDocument(Type type)
        {
            TVDocument doc = (TVDocument)Activator.CreateInstance(type);
            doc.MdiParent = this;
            // Mono raises no MdiChildActivate when the user clicks another document; the document's own Activated comes.
            doc.Activated += (s, e) => { mLastDocument = doc; ApplyActionStates(doc); };
            doc.WindowState = FormWindowState.Maximized;
            doc.Show();
            mLastDocument = doc;
            doc.Initialize();
            ApplyActionStates(doc);
            return doc;
        }
    }
}
