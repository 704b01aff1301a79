/*
 * Builds an entry form whose Initialize method wires a shared entry controller to list, detail,
 * error-list and MfA-list states, sets their navigation and page indexes, and starts in the detail
 * state. A module uninitializer keeps a stack of event handlers behind one lock and runs them all
 * when the app domain unloads or the process exits. A serializable exception type for OpenMP with
 * multiple app domains completes the file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PersonnelBosEEWrapper;
using VarCom10;
using ValviRio;
using PersonnelCompassignmentWrapper;

namespace VEESuccessor
{
	public class TVEESuccessorForm : TVEntryForm
	{
		/// <summary>
		/// Sets the help file, help page and window title only; all state wiring is deferred to
		/// Initialize.
		/// </summary>
		public TVEESuccessorForm() : base()
		{
			try
			{
				VHelpInfo1.HelpFile = "Personnel";
                VHelpInfo1.HelpPage = "EESuccessor"; 

                Text = "Eintritt mit Folgepnr.";
			}
			finally
			{
			}
		}

        public override void Initialize()
        {
            // The controller must exist first because every state below takes it as a constructor
            // argument.
            mEntryController = new EntryController(this);
            // The third argument is the field's value before this assignment, not the state being
            // created.
            mEntryErrorListState = new EntryErrorListState(ValviRioDetailFrame1.ValviRioErrorListFrame1,
                                                           mEntryController, mEntryErrorListState);
            mEntryMfAListState = new EESuccessorMfAListState(ValviRioDetailFrame1.ValviRioMfAListFrame1, mEntryController, mEntryMfAListState);
            mEntryListState = new EntryListState(ValviRioListFrame1, mEntryController);
            // The detail state gets the list state, so the list state must already be built.
            mEntryDetailState = new EESuccessorDetailState(ValviRioDetailFrame1, mEntryController, mEntryListState);
            mEntryDetailState.SetEntryErrorListState(mEntryErrorListState);
            mEntryDetailState.SetEntryMfAListState(mEntryMfAListState);
            

            // Both states are registered with the controller before any navigation links are added
            // between them.
            mEntryController.AddState(mEntryDetailState);
            mEntryController.AddState(mEntryListState);

            mEntryDetailState.SetNavigator(mEntryListState);
            // NEXT from the list leads to detail and PREVIOUS from detail leads back, giving a
            // two-way link.
            mEntryListState.AddState(StateNavigation.NEXT_STATE, mEntryDetailState);
            mEntryDetailState.AddState(StateNavigation.PREVIOUS_STATE, mEntryListState);
            // The list uses page 1 and the detail view page 0.
            mEntryListState.SetPageIndex(1);
            mEntryDetailState.SetPageIndex(0);
            
            // The form opens on the detail state, not the list.
            mEntryController.SetState(mEntryDetailState);
            
            mEntryController.InitCompanyComboBox(FirmaComboBox);
            // Runs after the company combo box is filled.
            mEntryDetailState.Initialize();
        }

	}
}
namespace RuntimeSupport
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Security;
    using System.Threading;

    //============================================================
    // This module is used to monitor the shutdown of the app domain
    // and call the registered handlers when this happens.
    //============================================================
    internal class ModuleUninitializer : Stack
    {
        /// <summary>
        /// Serializes handler registration against the shutdown broadcast so the stack is not
        /// changed while it is enumerated.
        /// </summary>
        static Object s_lock = new Object();

        /// <summary>
        /// Created during static initialization; its constructor subscribes to the shutdown events.
        /// </summary>
        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            // Monitor.Enter sets this flag only once the lock is taken, so the finally block
            // releases only a lock it holds.
            bool allocateBroadcast = false;

            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(s_lock, ref allocateBroadcast);
                // Prepares the handler ahead of time so it can run in a constrained region at
                // shutdown.
                RuntimeHelpers.PrepareDelegate(handler);
                // Stack enumeration is last-in first-out, so handlers run in reverse order of
                // registration.
                Push(handler);
            }
            finally
            {
                if (allocateBroadcast)
                {
                    Monitor.Exit(s_lock);
                }
            }
        }

        [System.Security.SecuritySafeCritical]
        private ModuleUninitializer()
        {
            // Get notification when the app domain is unloaded
            EventHandler handler = new EventHandler(SingletonDomainUnload);
            // One handler serves both events.
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
         }

        //============================================================
        // SingletonDomainUnload
        //
        // This routine is called when the app domain shuts down. It calls
        // back to all the delegates registered with this object.
        //============================================================
        [System.Security.SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            bool allocateBroadcast = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(s_lock, ref allocateBroadcast);
                // Handlers run while the lock is held; an exception from one skips those after it,
                // and the finally block still releases the lock.
                foreach (EventHandler handler in this)
                {
                    handler(source, arguments);
                }
            }
            finally
            {
                if (allocateBroadcast)
                {
                    Monitor.Exit(s_lock);
                }
            }
        }

    }
}

namespace RuntimeSupport
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Policy;

    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        /// <summary>
        /// Lets the exception be rebuilt from serialized data, as the Serializable attribute
        /// requires.
        /// </summary>
        protected OpenMPWithMultipleAppdomainsException(SerializationInfo info,
            StreamingContext context) : base(info, context) { }

        public OpenMPWithMultipleAppdomainsException() { }
    }
}
