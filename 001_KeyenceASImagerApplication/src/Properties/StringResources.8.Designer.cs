namespace Keyence.AS.ImagerApplication.Properties {
    /// <summary>
    ///   指定された型の厳密に型指定されたリソース クラスです。
    /// </summary>
    internal partial class StringResources {
        

        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＨＳＶ／半径範囲)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＨＳＶ／上限(Ｈ))のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_UPPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＨＳＶ／上限(Ｈ))のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_UPPER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｕ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｕ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_UPPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｕ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_UPPER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｕ／Ｖ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｕ／Ｖ／半径範囲)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＶ／上限(Ｖ))のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_UPPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＶ／上限(Ｖ))のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_UPPER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／ＵＨＳＶ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／ＵＨＳＶ／半径範囲)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／ＵＨＳＶ／上限(Ｈ))のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_UPPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／ＵＨＳＶ／上限(Ｈ))のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_UPPER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／Ｕ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／Ｕ)の範囲のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_UPPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／Ｕ)の範囲のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_UPPER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／ＵＶ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／ＵＶ／半径範囲)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／ＵＶ／上限(Ｖ))のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_UPPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(ＵＬ／ＵＶ／上限(Ｖ))のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_UPPER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｕ／上限)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UPPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｕ／半径範囲)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UPPER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｖ)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｖ／半径範囲)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｖ／上限)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_UPPER {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_UPPER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   緻密ポイント設定のラウンド(Ｖ／上限)のキャプション
        /// </summary>
        internal static string SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_UPPER_RANGE {
            get {
                return ResourceManager.GetString("SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_UPPER_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状ポイント設定の角度(変化形状)のキャプション
        /// </summary>
        internal static string SID_TEACH_SHAPE_VSA_CHANGE_ANGLE {
            get {
                return ResourceManager.GetString("SID_TEACH_SHAPE_VSA_CHANGE_ANGLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状ポイント設定の角度閾値(変化形状)のキャプション
        /// </summary>
        internal static string SID_TEACH_SHAPE_VSA_CHANGE_ANGLE_THRESHOLD {
            get {
                return ResourceManager.GetString("SID_TEACH_SHAPE_VSA_CHANGE_ANGLE_THRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状ポイント設定のなし(変化形状)のキャプション
        /// </summary>
        internal static string SID_TEACH_SHAPE_VSA_CHANGE_NONE {
            get {
                return ResourceManager.GetString("SID_TEACH_SHAPE_VSA_CHANGE_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状ポイント設定の探索(変化形状)のキャプション
        /// </summary>
        internal static string SID_TEACH_SHAPE_VSA_CHANGE_SEARCH {
            get {
                return ResourceManager.GetString("SID_TEACH_SHAPE_VSA_CHANGE_SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状ポイント設定の探索角度(変化形状)のキャプション
        /// </summary>
        internal static string SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_ANGLE {
            get {
                return ResourceManager.GetString("SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_ANGLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状ポイント設定の探索角度閾値(変化形状)
        /// </summary>
        internal static string SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_ANGLE_THRESHOLD {
            get {
                return ResourceManager.GetString("SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_ANGLE_THRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状ポイント設定の探索閾値(変化形状)のキャプション
        /// </summary>
        internal static string SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_THRESHOLD {
            get {
                return ResourceManager.GetString("SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_THRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   形状ポイント設定の閾値(変化形状)のキャプション
        /// </summary>
        internal static string SID_TEACH_SHAPE_VSA_CHANGE_THRESHOLD {
            get {
                return ResourceManager.GetString("SID_TEACH_SHAPE_VSA_CHANGE_THRESHOLD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用不可エリア作成のエリア固定モードのキャプション
        /// </summary>
        internal static string SID_TEACH_UNUSABLE_AREA_BASEAREAFIXMODE {
            get {
                return ResourceManager.GetString("SID_TEACH_UNUSABLE_AREA_BASEAREAFIXMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用不可エリア作成のツールキャプション
        /// </summary>
        internal static string SID_TEACH_UNUSABLE_POS_TOOL {
            get {
                return ResourceManager.GetString("SID_TEACH_UNUSABLE_POS_TOOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サムネイル画像表示のバー
        /// </summary>
        internal static string SID_THUMBNAIL_LOG_PICTURE_BAR {
            get {
                return ResourceManager.GetString("SID_THUMBNAIL_LOG_PICTURE_BAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サムネイル画像表示のバー文字列
        /// </summary>
        internal static string SID_THUMBNAIL_LOG_PICTURE_BAR3 {
            get {
                return ResourceManager.GetString("SID_THUMBNAIL_LOG_PICTURE_BAR3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サムネイル画像表示のＮＧ画像
        /// </summary>
        internal static string SID_THUMBNAIL_LOG_PICTURE_NG {
            get {
                return ResourceManager.GetString("SID_THUMBNAIL_LOG_PICTURE_NG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サムネイル画像表示のＯＫ画像
        /// </summary>
        internal static string SID_THUMBNAIL_LOG_PICTURE_OK {
            get {
                return ResourceManager.GetString("SID_THUMBNAIL_LOG_PICTURE_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ランニングボタンキャプション
        /// </summary>
        internal static string SID_TO_RUNNING_BUTTON_CAPTION {
            get {
                return ResourceManager.GetString("SID_TO_RUNNING_BUTTON_CAPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定ボタンのキャプション
        /// </summary>
        internal static string SID_TO_SETTING_BUTTON_CAPTION {
            get {
                return ResourceManager.GetString("SID_TO_SETTING_BUTTON_CAPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ツール選択説明対象キャプション
        /// </summary>
        internal static string SID_TOOL_SELECTION_LBL_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_TOOL_SELECTION_LBL_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ツール選択画面のタイトル（追加時）
        /// </summary>
        internal static string SID_TOOL_SELECTION_TITLE {
            get {
                return ResourceManager.GetString("SID_TOOL_SELECTION_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   台形変倍設定のキャプション
        /// </summary>
        internal static string SID_TRAPEZOID_MODIFICATION_HOLIZON {
            get {
                return ResourceManager.GetString("SID_TRAPEZOID_MODIFICATION_HOLIZON", resourceCulture);
            }
        }
        
        internal static string SID_TRAPEZOID_MODIFICATION_MODIFY_CONDITION {
            get {
                return ResourceManager.GetString("SID_TRAPEZOID_MODIFICATION_MODIFY_CONDITION", resourceCulture);
            }
        }
        
        internal static string SID_TRAPEZOID_MODIFICATION_MODIFY_CONDITION_SETTING {
            get {
                return ResourceManager.GetString("SID_TRAPEZOID_MODIFICATION_MODIFY_CONDITION_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   台形変倍設定方法説明文
        /// </summary>
        internal static string SID_TRAPEZOID_MODIFICATION_MSG_START {
            get {
                return ResourceManager.GetString("SID_TRAPEZOID_MODIFICATION_MSG_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Simの設定時のキャプション
        /// </summary>
        internal static string SID_TRAPEZOID_MODIFICATION_TEXT_SIM {
            get {
                return ResourceManager.GetString("SID_TRAPEZOID_MODIFICATION_TEXT_SIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   台形変倍設定のタイトル
        /// </summary>
        internal static string SID_TRAPEZOID_MODIFICATION_TITLE {
            get {
                return ResourceManager.GetString("SID_TRAPEZOID_MODIFICATION_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   台形変倍設定のキャプション
        /// </summary>
        internal static string SID_TRAPEZOID_MODIFICATION_VERTICAL {
            get {
                return ResourceManager.GetString("SID_TRAPEZOID_MODIFICATION_VERTICAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーション機能の取込み
        /// </summary>
        internal static string SID_TS_CAPTURE {
            get {
                return ResourceManager.GetString("SID_TS_CAPTURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定の中国語(簡体)
        /// </summary>
        internal static string SID_TS_CHINESE_SIMPLIFIED {
            get {
                return ResourceManager.GetString("SID_TS_CHINESE_SIMPLIFIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定の中国語(繁体)
        /// </summary>
        internal static string SID_TS_CHINESE_TAIWAN {
            get {
                return ResourceManager.GetString("SID_TS_CHINESE_TAIWAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検査画像のデフォルト保存フォルダー
        /// </summary>
        internal static string SID_TS_CONFIGER_SAVE_IMAGE_DIR {
            get {
                return ResourceManager.GetString("SID_TS_CONFIGER_SAVE_IMAGE_DIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データ情報
        /// </summary>
        internal static string SID_TS_DATA_INFO {
            get {
                return ResourceManager.GetString("SID_TS_DATA_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像設定の詳細設定
        /// </summary>
        internal static string SID_TS_DETAIL_SETTING {
            get {
                return ResourceManager.GetString("SID_TS_DETAIL_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   数値入力画面の切断ボタン
        /// </summary>
        internal static string SID_TS_DISCONNECT {
            get {
                return ResourceManager.GetString("SID_TS_DISCONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像表示の表示パターン
        /// </summary>
        internal static string SID_TS_DISPLAY_PATTERN {
            get {
                return ResourceManager.GetString("SID_TS_DISPLAY_PATTERN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示パターンの標準
        /// </summary>
        internal static string SID_TS_DISPLAY_PATTERN_STANDARD {
            get {
                return ResourceManager.GetString("SID_TS_DISPLAY_PATTERN_STANDARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像表示の色
        /// </summary>
        internal static string SID_TS_DISPLAY_PATTERN_TREATMENT {
            get {
                return ResourceManager.GetString("SID_TS_DISPLAY_PATTERN_TREATMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像のカラー背景(黒単色)
        /// </summary>
        internal static string SID_TS_DISPLAY_PATTERN_TREATMENT_1 {
            get {
                return ResourceManager.GetString("SID_TS_DISPLAY_PATTERN_TREATMENT_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像のカラー背景(白単色)
        /// </summary>
        internal static string SID_TS_DISPLAY_PATTERN_TREATMENT_2 {
            get {
                return ResourceManager.GetString("SID_TS_DISPLAY_PATTERN_TREATMENT_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示パターンのウィンドウ
        /// </summary>
        internal static string SID_TS_DISPLAY_PATTERN_WINDOW {
            get {
                return ResourceManager.GetString("SID_TS_DISPLAY_PATTERN_WINDOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   終了の文言
        /// </summary>
        internal static string SID_TS_END {
            get {
                return ResourceManager.GetString("SID_TS_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーションウィンドウ終了
        /// </summary>
        internal static string SID_TS_END_SIM {
            get {
                return ResourceManager.GetString("SID_TS_END_SIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定の英語
        /// </summary>
        internal static string SID_TS_ENGLISH {
            get {
                return ResourceManager.GetString("SID_TS_ENGLISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定のスペイン語
        /// </summary>
        internal static string SID_TS_ESPANOL {
            get {
                return ResourceManager.GetString("SID_TS_ESPANOL", resourceCulture);
            }
        }
        
        internal static string SID_TS_EXPORT {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューの設定データをエクスポートの文言
        /// </summary>
        internal static string SID_TS_EXPORT_DATA {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検査結果出力の出力実行中
        /// </summary>
        internal static string SID_TS_EXPORT_DATA_DOING {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_DATA_DOING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検査結果出力の出力失敗
        /// </summary>
        internal static string SID_TS_EXPORT_DATA_FAILD {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_DATA_FAILD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーション機能の設定データエクスポートのファイル名
        /// </summary>
        internal static string SID_TS_EXPORT_DATA_SIM {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_DATA_SIM", resourceCulture);
            }
        }
        
        internal static string SID_TS_EXPORT_MSG_COMPLETED {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_MSG_COMPLETED", resourceCulture);
            }
        }
        
        internal static string SID_TS_EXPORT_MSG_PROFINET_CAMERA_NAME_MIGHT_BE_LACK {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_MSG_PROFINET_CAMERA_NAME_MIGHT_BE_LACK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像設定のエクスポート
        /// </summary>
        internal static string SID_TS_EXPORT_SETTING {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_SETTING", resourceCulture);
            }
        }
        
        internal static string SID_TS_EXPORT_SETTING_DOING {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_SETTING_DOING", resourceCulture);
            }
        }
        
        internal static string SID_TS_EXPORT_SETTING_FAILD {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_SETTING_FAILD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーション機能の判定統計結果エクスポートのファイル名
        /// </summary>
        internal static string SID_TS_EXPORT_STATISTICS_TITLE {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_STATISTICS_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーション機能のシステム設定エクスポートのファイル名
        /// </summary>
        internal static string SID_TS_EXPORT_SYSYTEM_SETTING_TITLE {
            get {
                return ResourceManager.GetString("SID_TS_EXPORT_SYSYTEM_SETTING_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューのファイル
        /// </summary>
        internal static string SID_TS_FILE {
            get {
                return ResourceManager.GetString("SID_TS_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フィットの文言
        /// </summary>
        internal static string SID_TS_FIT {
            get {
                return ResourceManager.GetString("SID_TS_FIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定のフランス語
        /// </summary>
        internal static string SID_TS_FRANCE {
            get {
                return ResourceManager.GetString("SID_TS_FRANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定のドイツ語
        /// </summary>
        internal static string SID_TS_GERMAN {
            get {
                return ResourceManager.GetString("SID_TS_GERMAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューのヘルプ
        /// </summary>
        internal static string SID_TS_HELP {
            get {
                return ResourceManager.GetString("SID_TS_HELP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   非表示表示の表示ボタン
        /// </summary>
        internal static string SID_TS_HIDE {
            get {
                return ResourceManager.GetString("SID_TS_HIDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コントロールパネルの検査用の画像データ
        /// </summary>
        internal static string SID_TS_IMAGE {
            get {
                return ResourceManager.GetString("SID_TS_IMAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像保管
        /// </summary>
        internal static string SID_TS_IMAGE_HISTORY {
            get {
                return ResourceManager.GetString("SID_TS_IMAGE_HISTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーション機能の履歴画像確認のファイル名
        /// </summary>
        internal static string SID_TS_IMAGE_HISTORY_SIM {
            get {
                return ResourceManager.GetString("SID_TS_IMAGE_HISTORY_SIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューの初期化
        /// </summary>
        internal static string SID_TS_INITILIZE_SETTING {
            get {
                return ResourceManager.GetString("SID_TS_INITILIZE_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入出力設定
        /// </summary>
        internal static string SID_TS_IO_SETTING {
            get {
                return ResourceManager.GetString("SID_TS_IO_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定のイタリア語
        /// </summary>
        internal static string SID_TS_ITALY {
            get {
                return ResourceManager.GetString("SID_TS_ITALY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定の日本語
        /// </summary>
        internal static string SID_TS_JAPANESE {
            get {
                return ResourceManager.GetString("SID_TS_JAPANESE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定の韓国語
        /// </summary>
        internal static string SID_TS_KOREAN {
            get {
                return ResourceManager.GetString("SID_TS_KOREAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューの言語
        /// </summary>
        internal static string SID_TS_LANGUAGE {
            get {
                return ResourceManager.GetString("SID_TS_LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語切替完了メッセージ
        /// </summary>
        internal static string SID_TS_LANGUAGE_MSG_COMPLETED {
            get {
                return ResourceManager.GetString("SID_TS_LANGUAGE_MSG_COMPLETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像のサイズの大
        /// </summary>
        internal static string SID_TS_LARGE {
            get {
                return ResourceManager.GetString("SID_TS_LARGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘルプメニューマニュアル文言
        /// </summary>
        internal static string SID_TS_MANUAL {
            get {
                return ResourceManager.GetString("SID_TS_MANUAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マニュアルトリガーボタンのキャプション
        /// </summary>
        internal static string SID_TS_MANUAL_TRIGGER {
            get {
                return ResourceManager.GetString("SID_TS_MANUAL_TRIGGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マニュアルトリガー画面のトリガボタン
        /// </summary>
        internal static string SID_TS_MANUAL_TRIGGER_BUTTON {
            get {
                return ResourceManager.GetString("SID_TS_MANUAL_TRIGGER_BUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘルプのＰＤＦファイルオープン失敗メッセージ
        /// </summary>
        internal static string SID_TS_MANUSL_ERR_OPEN_PDF {
            get {
                return ResourceManager.GetString("SID_TS_MANUSL_ERR_OPEN_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューの開く
        /// </summary>
        internal static string SID_TS_OPEN {
            get {
                return ResourceManager.GetString("SID_TS_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーション機能の設定データインポートのファイル名
        /// </summary>
        internal static string SID_TS_OPEN_SIM {
            get {
                return ResourceManager.GetString("SID_TS_OPEN_SIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   言語設定のポルトガル語
        /// </summary>
        internal static string SID_TS_PORTUGAL {
            get {
                return ResourceManager.GetString("SID_TS_PORTUGAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューのプログラムリスト
        /// </summary>
        internal static string SID_TS_PROGRAM_LIST {
            get {
                return ResourceManager.GetString("SID_TS_PROGRAM_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   判定結果リセット
        /// </summary>
        internal static string SID_TS_RESET_STATISTICS {
            get {
                return ResourceManager.GetString("SID_TS_RESET_STATISTICS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーション機能のランデータ情報
        /// </summary>
        internal static string SID_TS_RUN_DATA_INFO_SIM {
            get {
                return ResourceManager.GetString("SID_TS_RUN_DATA_INFO_SIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラン画像表示
        /// </summary>
        internal static string SID_TS_RUNNNIG_IMAGE {
            get {
                return ResourceManager.GetString("SID_TS_RUNNNIG_IMAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューの保存
        /// </summary>
        internal static string SID_TS_SAVE {
            get {
                return ResourceManager.GetString("SID_TS_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像保存フォルダを開く
        /// </summary>
        internal static string SID_TS_SAVE_FOLDER {
            get {
                return ResourceManager.GetString("SID_TS_SAVE_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検査画像の保存
        /// </summary>
        internal static string SID_TS_SAVE_IMAGE {
            get {
                return ResourceManager.GetString("SID_TS_SAVE_IMAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シミュレーション機能の設定データを保存
        /// </summary>
        internal static string SID_TS_SAVE_SIM {
            get {
                return ResourceManager.GetString("SID_TS_SAVE_SIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューのセンサ
        /// </summary>
        internal static string SID_TS_SENSOR {
            get {
                return ResourceManager.GetString("SID_TS_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メニューの設定
        /// </summary>
        internal static string SID_TS_SETTING {
            get {
                return ResourceManager.GetString("SID_TS_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示ボタンのキャプション
        /// </summary>
        internal static string SID_TS_SHOW {
            get {
                return ResourceManager.GetString("SID_TS_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘルプ
        /// </summary>
        internal static string SID_TS_SIMULATION_HELP {
            get {
                return ResourceManager.GetString("SID_TS_SIMULATION_HELP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像のサイズの小
        /// </summary>
        internal static string SID_TS_SMALL {
            get {
                return ResourceManager.GetString("SID_TS_SMALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ツール情報画面のメニュー
        /// </summary>
        internal static string SID_TS_TOOL_INFO {
            get {
                return ResourceManager.GetString("SID_TS_TOOL_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アップデート
        /// </summary>
        internal static string SID_TS_UPDATE {
            get {
                return ResourceManager.GetString("SID_TS_UPDATE", resourceCulture);
            }
        }
        
        internal static string SID_TS_VERSION {
            get {
                return ResourceManager.GetString("SID_TS_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バージョン情報の版権表示
        /// </summary>
        internal static string SID_TS_VERSION_COPYRIGHT {
            get {
                return ResourceManager.GetString("SID_TS_VERSION_COPYRIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バージョンが確認できないときのエラーメッセージ
        /// </summary>
        internal static string SID_TS_VERSION_INVALID_VERSION {
            get {
                return ResourceManager.GetString("SID_TS_VERSION_INVALID_VERSION", resourceCulture);
            }
        }
        
        internal static string SID_TS_VERSION_TITLE {
            get {
                return ResourceManager.GetString("SID_TS_VERSION_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像表示の表示
        /// </summary>
        internal static string SID_TS_VIEW {
            get {
                return ResourceManager.GetString("SID_TS_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラン画面の表示ウィンドウ　文言
        /// </summary>
        internal static string SID_TS_WINDOW {
            get {
                return ResourceManager.GetString("SID_TS_WINDOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像表示のズーム
        /// </summary>
        internal static string SID_TS_ZOOM {
            get {
                return ResourceManager.GetString("SID_TS_ZOOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未定義値を示す文字列
        /// </summary>
        internal static string SID_UNDEFINED_VALUE {
            get {
                return ResourceManager.GetString("SID_UNDEFINED_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   角度単位
        /// </summary>
        internal static string SID_UNIT_ANGLE_LETTER {
            get {
                return ResourceManager.GetString("SID_UNIT_ANGLE_LETTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画面の距離単位
        /// </summary>
        internal static string SID_UNIT_MILLIMETER {
            get {
                return ResourceManager.GetString("SID_UNIT_MILLIMETER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ミリ秒単位
        /// </summary>
        internal static string SID_UNIT_MS {
            get {
                return ResourceManager.GetString("SID_UNIT_MS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の角度
        /// </summary>
        internal static string SID_VSA_SETTING_ANGLE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_ANGLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の角度リセットボタン
        /// </summary>
        internal static string SID_VSA_SETTING_ANGLE_RESET {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_ANGLE_RESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のクリアボタン
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_EXTRACT_CLEAR {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_EXTRACT_CLEAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のアンドゥボタン
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_EXTRACT_UNDO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_EXTRACT_UNDO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の切り出し領域のグループボックス
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_GRP_EXTRACT_REGION {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_GRP_EXTRACT_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の領域のＨのキャプション
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_H {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のエリア情報から輪郭を切り出すのキャプション
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_INFO_EXTRACT {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_INFO_EXTRACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のエリア情報から輪郭を切り出すのキャプション
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_INFO_EXTRACT_MONO {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_INFO_EXTRACT_MONO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の画像で切り出し実行ボタン
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_JTB_EXTRACT_REGION {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_JTB_EXTRACT_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のラインツールのキャプション
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_LINE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の範囲 -200～200
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_RANGE_200 {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_RANGE_200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の範囲 -999～999
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_RANGE_999 {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_RANGE_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の領域のＳのキャプション
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_S {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の探索領域をライブデータから求める
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_TO_LIVE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_TO_LIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の探索領域をマスタデータから求める
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_TO_MASTER {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_TO_MASTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定の領域のＶのキャプション
        /// </summary>
        internal static string SID_VSA_SETTING_AREA_V {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_AREA_V", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のエリア固定モード
        /// </summary>
        internal static string SID_VSA_SETTING_BASE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_BASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のエリア固定モードのキャプション
        /// </summary>
        internal static string SID_VSA_SETTING_BASE_AREA_FIX_MODE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_BASE_AREA_FIX_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のエリア固定モード(説明)
        /// </summary>
        internal static string SID_VSA_SETTING_BASE_AREA_FIX_MODE_DESCRIPTION {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_BASE_AREA_FIX_MODE_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のエリア固定モードを拡大
        /// </summary>
        internal static string SID_VSA_SETTING_BASE_AREA_FIX_MODE_LARGE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_BASE_AREA_FIX_MODE_LARGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   探索設定のエリア固定モードを利用しない
        /// </summary>
        internal static string SID_VSA_SETTING_BASE_AREA_FIX_MODE_NONE {
            get {
                return ResourceManager.GetString("SID_VSA_SETTING_BASE_AREA_FIX_MODE_NONE", resourceCulture);
            }
        }
    }
}
