/*
 * Base document controller that records whether Enter was pressed and holds a sorted string
 * key/value store. It also offers empty virtual hooks for derived controllers to override.
 */
using System.Collections.Generic;
using VarCom10;

namespace Nomledger
{
	public class TransactionBaseController : VDocumentController
	{
		protected bool mEnterPressed;
		private TVDocument mForm;
		private readonly SortedList<string, string> mKeyValues;
		public TransactionBaseController(TVDocument document) : base(document)
		{
			this.mEnterPressed = false;
			this.mForm = document;
			mKeyValues = new SortedList<string, string>();
		}

		public virtual bool EnterPressed()
		{
			bool result = this.mEnterPressed;
			return result;
		}

		public virtual void SetEnterPressed(bool aValue)
		{
			mEnterPressed = aValue;
		}

		public void SetKeyValue(ref string key, ref string value)
		{
			// SortedList.Add throws if the key is already present, so a key must be cleared before
			// it is set again.
			this.mKeyValues.Add(key, value);
		}

		public string GetKeyValue(ref string key)
		{
			string result;
			// A missing key yields an empty string rather than null.
			int idx = this.mKeyValues.IndexOfKey(key);
			if (idx == -1)
			{
				result = "";
			}
			else
			{
				result = this.mKeyValues.Values[idx];
			}
			return result;
		}

		public void ClearKeyValue(ref string key)
		{
			// Removing a key that is not present does nothing.
			this.mKeyValues.Remove(key);
		}

		public virtual void CreateDetailFrames()
		{
		}

		public virtual void CreateSearchDetailFrames()
		{
		}

		public virtual bool IsSearchActionEnabled()
		{
			// Search is disabled unless a derived controller overrides this.
			bool result = false;
			return result;
		}

        public virtual void GetNLAllocationFormHelper()
		{
		}
	}
}
