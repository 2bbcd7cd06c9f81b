using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.HealthManagement;

namespace CALBEREL.Atlas
{
	internal static class ExtensionsList
	{
		public static long? GetRequiredMegaBytesFromAllClients(this List<ATHealthResource> requriredResources, ATHealthResourceKind kind, string resourceName)
		{
			long? requiredMegaBytes = null; 
			var resourcesGrouped = requriredResources.Where(resource => resource.ResourceKind == kind).GroupBy(resouce => resouce.Name);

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
