/*
 * Declares two interop enumerations, for mouse buttons and print scaling, each tagged with a fixed
 * Guid.
 */
namespace InstanceActivePrj
{
	using System.Runtime.InteropServices;

	[Guid("41987214-BA2F-4AF3-B77D-E234D7DD4D23")]
	public enum TxMouseButton
	{
		/// <summary>
		/// Values are implicit, counting up from 0, so reordering members changes their numbers.
		/// </summary>
		mbLeft,
		mbRight,
		mbMiddle
	}

	[Guid("12A50117-1666-48DC-AA89-58CBE2B1BF7E")]
	public enum TxPrintScale
	{
		poNone,
		poProportional,
		poPrintToFit
	}

}
