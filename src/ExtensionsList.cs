/*
 * Totals the positive megabyte sizes that health resources of one kind declare under one name,
 * summed across every client's entries.
 */
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.HealthManagement;

namespace CALBEREL.Atlas
{
	internal static class ExtensionsList
	{
		public static long? GetRequiredMegaBytesFromAllClients(this List<ATHealthResource> requiredResources, ATHealthResourceKind kind, string resourceName)
		{
			long? requiredMegaBytes = null; 
			var resourcesGrouped = requiredResources.Where(resource => resource.ResourceKind == kind).GroupBy(resource => resource.Name);

			// First throws InvalidOperationException when no resource of this kind has the name.
			// Null is returned when entries exist but none has a size above zero; for example,
			// sizes 200, null, 0 and 50 give 250.
			resourcesGrouped.Where(x => x.Key == resourceName).First(g => g.Key == resourceName).ForEach(resource =>
			{
				if (resource.SizeInMb.HasValue)
				{
					if (resource.SizeInMb.Value > 0)
					{
						if (!requiredMegaBytes.HasValue)
						{
							requiredMegaBytes = 0;
						}
						requiredMegaBytes = requiredMegaBytes + resource.SizeInMb.Value;
					}
				}
			});

			return requiredMegaBytes;
		}
	}
}
