/*
 * Maps an ExternalAccessoryType value to a new instance of the matching plugin's IEAManagement
 * implementation, and throws EAException for any value that has no plugin.
 */
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Plugin.Mock;
using MelveDex.Engine.Plugin.Ixdara.Point;
using MelveDex.Engine.Plugin.PayEx.iSMP;
using MelveDex.Engine.Plugin.Valitor.iSMP;

namespace MelveDex.Engine.Factory
{
	public enum ExternalAccessoryType {
		/// <summary>
		/// None, NONE and Undefined all hold -1, so the switch treats them as one value and sends
		/// them to the default branch.
		/// </summary>
		None = -1,
		NONE = None,
		Undefined = None,
		Mock = 0,
		Ixdara_Point = 1,
		PayEx_iSMP = 2,
		Valitor_iMSP = 3,
		Ixdara_Nordic = 4,
		SytaRen = 5
	}

	public class EAManagementModelFinder
	{
		/// <summary>
		/// Each call constructs a fresh plugin object, and nothing is cached between calls.
		/// </summary>
		public static IEAManagement EAManagementModel(ExternalAccessoryType type) {
			switch (type) {
				case ExternalAccessoryType.Mock:
					// Fully qualified because all the plugins name their class EAManagement.
					return new Plugin.Mock.EAManagement();
				case ExternalAccessoryType.Ixdara_Point:
					return new Plugin.Ixdara.Point.EAManagement();
				case ExternalAccessoryType.PayEx_iSMP:
					return new Plugin.PayEx.iSMP.EAManagement();
				case ExternalAccessoryType.Valitor_iMSP:
					return new Plugin.Valitor.iSMP.EAManagement();
				case ExternalAccessoryType.Ixdara_Nordic:
					return new Plugin.Ixdara.Nordic.EAManagement();
				case ExternalAccessoryType.SytaRen:
					return new Plugin.SytaRen.Droid.EAManagement();
				// Reached by None and by any integer cast to the enum outside 0 to 5.
				default:
					throw new EAException(EAException.EAErrorCode.UnknownEA, "Unknown EA type");
			}
		}
	}
}
