/*
 * Leaves safe mode and records this in the change log, but only when every collected entry is
 * non-null and asks to leave safe mode.
 */
using System.Linq;
using CALBEREL.Atlas.HealthManagement;
using CALBEREL.Atlas.WatchDog;

namespace CALBEREL.Atlas.Signaller
{
	class SignallerLeaveSafeMode : SignallerBase
	{
		public override SignallerKind SignallerKind
		{
			get { return SignallerKind.LeaveSafeMode; }
		}

		public override void Signal()
		{
			// All returns true for an empty sequence, so a Signal with no collected data also
			// leaves safe mode.
			if (GetData().All(data => data != null && data.IsLeaveSafeMode))
			{
				LoggingServices.WriteToChangeLog(LoggingServices.ChangeLogActions.ChangeSafeMode, ResX.Ids_LogChangeLogLeaveSafeMode);
				ATHealthManager.Instance.IsSafeMode = false;    
			}
		}
	}
}
