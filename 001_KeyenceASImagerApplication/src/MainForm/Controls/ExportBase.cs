namespace Keyence.AS.ImagerApplication.MainForm.Controls
{
	/// <summary>
	/// エクスポート基底クラス
	/// </summary>
	public class ExportBase
	{
		/// <summary>
		/// エクスポート文字列をそのまま返す
		/// </summary>
		/// <param name="text">エクスポート文字列</param>
		/// <returns>エクスポート文字列</returns>
		protected static string AssertNewline( string text )
		{
			// The text is returned unchanged, and null stays null.
			return ( text );
		}
	}
}
