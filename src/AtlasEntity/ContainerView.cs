using CALBEREL.Atlas.Resource;
using System.Linq;

namespace CALBEREL.AtlasEntity
{
	/// <summary>
	/// Visibility of container for searching;
	/// 
	/// private:			not even seen from members
	/// publicMembers:		container is member in group; common role is member in container
	/// publicAdmins:		group is allowed to manipulate properties of container
	/// </summary>
	public enum ContainerView :int
	{
		/// <summary>
		/// As value zero this is what default(ContainerView) yields, so unset fields start here.
		/// </summary>
		privateORC					= 0,
		publicMembers				= 1,		
		publicAdmins				= 2,
	}
}
