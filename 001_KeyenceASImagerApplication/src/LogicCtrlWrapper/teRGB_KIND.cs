/*
 * Channel indexes R 0, G 1 and B 2. MAX 3 equals the channel count.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	public enum teRGB_KIND : int
	{
		RGB_KIND_R = 0,
		RGB_KIND_G = 1,
		RGB_KIND_B = 2,
		RGB_KIND_MAX = 3,
	}
}
