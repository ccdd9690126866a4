/*
 * Enumerates master source kinds; None is 0 and therefore the default.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
	public enum MasterSourceType
	{
		None,
		Live,
		PictureLog,
		FilePicture,
		FilePictureLog,
		FileMaster,
	};
}
