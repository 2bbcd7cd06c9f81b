/*
 * Base for the signallers. Watchdog results are added through AddData and pile up until Reset
 * clears them and AdditionalData. Each subclass's Signal reads them through GetData.
 */
using System.Collections.Generic;
using CALBEREL.Atlas.WatchDog;

namespace CALBEREL.Atlas.Signaller
{
	abstract class SignallerBase
	{
		private readonly List<WatchDogData> _data;

		protected SignallerBase()
		{
			_data = new List<WatchDogData>();
		}

		public abstract SignallerKind SignallerKind { get; }

		public object AdditionalData { get; set; }

		public void Reset()
		{
			_data.Clear();
			AdditionalData = null;
		}

		public abstract void Signal();

		protected IEnumerable<WatchDogData> GetData()
		{
			// Returns the live list, so entries added later are seen by queries not yet
			// enumerated.
			return _data;
		}

		public void AddData(WatchDogData a_data)
		{
			_data.Add(a_data);
		}

		public bool HasData
		{
			get { return _data.Count > 0; }
		}

		protected string GetConcatenedMessages()
		{
			// Entries "A" and "B" give "-> A", a newline, then "-> B". Each entry gets the arrow
			// prefix.
			string message = string.Empty;

			foreach (WatchDogData data in GetData())
			{
				if (!string.IsNullOrEmpty(message))
				{
					message += System.Environment.NewLine;
				}
				message += "-> ";
				message += data.Message;
			}
			return message;
		}
	}
}
