/*
 * Handle 0 means none. POINT1 to POINT4 carry their own point number, 1 to 4, and there is no MAX
 * member.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTRAPEZOID_HANDLE_TYPES : int
	{
		TRAPEZOID_HANDLE_TYPE_NONE = 0,
		TRAPEZOID_HANDLE_TYPE_POINT1 = 1,
		TRAPEZOID_HANDLE_TYPE_POINT2 = 2,
		TRAPEZOID_HANDLE_TYPE_POINT3 = 3,
		TRAPEZOID_HANDLE_TYPE_POINT4 = 4,
	}
}
