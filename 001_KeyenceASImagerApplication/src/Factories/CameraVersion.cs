namespace Keyence.AS.ImagerApplication.Factories
{
    /// <summary>
    /// 製品の型
    /// </summary>
    public enum CameraVersion
    {
        /// <summary>
        /// バージョン定義無し
        /// </summary>
        CameraVersionNon = 0,

        /// <summary>
        /// Ver1.0
        /// VisionSensor1.0相当のカメラ
        /// </summary>
        CameraVersion1 = 100,

        /// <summary>
        /// Ver2.0
        /// </summary>
        CameraVersion2 = 200,
    }

    /// <summary>
    /// エディターが認識する製品情報
    /// </summary>
    internal interface IFactory
    {
        /// <summary>
        /// バージョン
        /// </summary>
        CameraVersion CameraVersion { get; }
    }
}
