/*
 * Teach picture states OK 0, NG 1 and NC 2, with no MAX member.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teTEACH_PICTURE_STATES : int
	{
		TEACH_PICTURE_STATE_OK = 0,
		TEACH_PICTURE_STATE_NG = 1,
		TEACH_PICTURE_STATE_NC = 2,
	}
}
