/*
 * Declares a serializable read-only CSLA list of RoleInfo items with no members of its own.
 */
using System;
using Csla;

namespace Jalvovia.Platform
{
	[Serializable]
	public class RoleInfos:ReadOnlyListBase<RoleInfos,RoleInfo>
    {
	}
}
