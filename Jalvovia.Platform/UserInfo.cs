/*
 * Declares an empty generic user-info base over CustomCodeInfo, its concrete UserInfo type, and an
 * empty BuildingPrjInfos class.
 */
using Jalvovia.Core;

namespace Jalvovia.Platform {
	public class CustomUserInfo<T>:CustomCodeInfo<T>
		where T:CustomUserInfo<T> {
	}
	public class UserInfo:CustomUserInfo<UserInfo> {
	}
	public class BuildingPrjInfos
	{
	}
}
