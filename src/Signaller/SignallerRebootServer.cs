/*
 * Asks the loader to restart the server one second after Signal is called, whatever data was
 * collected.
 */
using System;
using CALBEREL.Atlas.Loader;

namespace CALBEREL.Atlas.Signaller
{
	class SignallerRebootServer : SignallerBase
	{
		public override SignallerKind SignallerKind
		{
			get { return SignallerKind.ServerReboot; }
		}

		public override void Signal()
		{
			ATLoaderServices.RestartServer(true, TimeSpan.FromSeconds(1));
		}
	}
}
