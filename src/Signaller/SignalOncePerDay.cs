/*
 * Remembers the local time of the last signal and compares only calendar dates, so a signal at
 * 23:59 does not block another at 00:01.
 */
using System;

namespace CALBEREL.Atlas.Signaller
{
	class SignalOncePerDay
	{
		private DateTime? _lastNotification;

		public bool SignalledToday()
		{
			if (!_lastNotification.HasValue)
			{
				return false;
			}
			return _lastNotification.Value.Date == DateTime.Now.Date;
		}

		public void Signalled()
		{
			_lastNotification = DateTime.Now;
		}
	}
}
