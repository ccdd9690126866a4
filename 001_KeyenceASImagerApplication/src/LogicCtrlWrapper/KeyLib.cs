namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    /// <summary>
    /// 指定フォルダ保存時の add/mask で利用しているマスクサイズ未登録enum
    /// </summary>
    public enum teADD_MASK_RESULT
    {
        /// <summary>
        /// 無し
        /// </summary>
        ADD_MASK_RESULT_NONE = 0,
        /// <summary>
        /// マスクサイズ未登録
        /// </summary>
        ADD_MASK_RESULT_FILL_REGIST = 1
    }

    /// <summary>
    /// テキストエリア角度算出方法
    /// </summary>
    public enum teANGLE_TYPE
    {
        /// <summary>
        /// テキストエリア角度算出方法
        /// </summary>
        ANGLE_TYPE_NOMAL = 0,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        ANGLE_TYPE_MAX = 1
    }

    /// <summary>
    /// エリア 基準エリア自動設定時の固定基準エリアの大小
    /// </summary>
    public enum teAREABASEAREAFIXMODE
    {
        /// <summary>
        /// 指定無し
        /// </summary>
        AREABASEAREAFIXMODE_NONE = 0,
        /// <summary>
        /// 大
        /// </summary>
        AREABASEAREAFIXMODE_LARGE = 1,
        /// <summary>
        /// 小
        /// </summary>
        AREABASEAREAFIXMODE_SMALL = 2,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        AREABASEAREAFIXMODE_MAX = 3,
    }

    /// <summary>
    /// 明部広げるor狭める。デフォルトは明部広げる
    /// </summary>
    public enum teAREADETECTRANGE
    {
        /// <summary>
        /// 明部を広げる
        /// </summary>
        AREADETECTRANGE_EXPAND = 0,
        /// <summary>
        /// 明部を狭める
        /// </summary>
        AREADETECTRANGE_NARROW = 1,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        AREADETECTRANGE_MAX = 2,
    }

    /// <summary>
    /// 切り出し位置を変更するとき、X、Y
    /// </summary>
    public enum teAREAEXTRACTPOSITION
    {
        /// <summary>
        /// 切り出し位置を変更するとき、X
        /// </summary>
        AREAEXTRACTPOSITION_X = 0,
        /// <summary>
        /// 切り出し位置を変更するとき、Y
        /// </summary>
        AREAEXTRACTPOSITION_Y = 1,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        AREAEXTRACTPOSITION_MAX = 2,
    }

    /// <summary>
    /// エリア 色検索カラー抽出の閾値
    /// </summary>
    public enum teAREAHSVTHRE
    {
        /// <summary>
        /// 下限
        /// </summary>
        AREAHSVTHRE_LOWER = 0,
        /// <summary>
        /// 上限
        /// </summary>
        AREAHSVTHRE_UPPER = 1,
        /// <summary>
        /// enum範囲確認用
        /// </summary>
        AREAHSVTHRE_MAX = 2,
    }

    /// <summary>
    /// エリア色検索対象エリア登録操作のリザルト用ENUM
    /// </summary>
    public enum teAREATATRESULT
    {
        /// <summary>
        /// エリア色検索の操作正常終了
        /// </summary>
        AREATATRESULT_SUCCESS = 0,
        /// <summary>
        /// テイーチング画像のマージンエリア不足
        /// </summary>
        AREATATRESULT_WARNING_MARGIN_DIFF = 1,
        /// <summary>
        /// 異なるテイーチング画像でのマージンエリア不足
        /// </summary>
        AREATATRESULT_WARNING_MARGIN_LOWER = 2,
        /// <summary>
        /// マスターとその他画像でのマージンエリア不足
        /// </summary>
        AREATATRESULT_WARNING_MARGIN_MASTER = 3,
        /// <summary>
        /// 閾値設定エラー
        /// </summary>
        AREATATRESULT_ERR_THRE = 4,
        /// <summary>
        /// マスター画像が合致しない
        /// </summary>
        AREATATRESULT_ERR_MASTER_AREA_NG = 5,
        /// <summary>
        /// 正常画像が合致しない
        /// </summary>
        AREATATRESULT_ERR_OK_AREA_NG = 6,
        /// <summary>
        /// NGor OK画像の閾値不足
        /// </summary>
        AREATATRESULT_ERR_NG_OR_OK_ONLY_THRE = 7,
        /// <summary>
        /// for Check
        /// </summary>
        AREATATRESULT_MAX = 8
    }

    /// <summary>
    /// エリア色検索対象エリア登録操作の画像別判定結果用ENUM
    /// </summary>
    public enum teAREATAT_IMAGE_RESULT
    {
        /// <summary>
        /// エリア色検索の操作正常終了
        /// </summary>
        AREATATIMAGERESULT_SUCCESS = 0,
        /// <summary>
        /// テイーチング画像のマスター画像エリア不足
        /// </summary>
        AREATATIMAGERESULT_ERR_POSI = 1,
        /// <summary>
        /// テイーチング画像の統一面積の小ずれ判定エラー
        /// </summary>
        AREATATIMAGERESULT_ERR_AREA_SHORT = 2,
        /// <summary>
        /// テイーチング画像の統一面積の大ずれ判定エラー
        /// </summary>
        AREATATIMAGERESULT_ERR_AREA_LARGE = 3,
        /// <summary>
        /// テイーチング画像の色の違いによる小ずれ判定エラー
        /// </summary>
        AREATATIMAGERESULT_ERR_HSV_SHORT = 4,
        /// <summary>
        /// テイーチング画像の色の違いによる大ずれ判定エラー
        /// </summary>
        AREATATIMAGERESULT_ERR_HSV_LARGE = 5,
        /// <summary>
        /// for Check
        /// </summary>
        AREATATIMAGERESULT_MAX = 6
    }

    /// <summary>
    /// エリア色検索対象エリア操作結果通知パラメータ用
    /// </summary>
    public enum teAREATOOLAUTONGIMAGESTATUS
    {
        /// <summary>
        /// プロセスなし
        /// </summary>
        AREATOOLAUTONGIMAGESTATUS_DEFALUT = 0,
        /// <summary>
        /// 面積が大きい
        /// </summary>
        AREATOOLAUTONGIMAGESTATUS_LARGE = 1,
        /// <summary>
        /// 面積が小さい
        /// </summary>
        AREATOOLAUTONGIMAGESTATUS_SMALL = 2,
        /// <summary>
        /// for Check
        /// </summary>
        AREATOOLAUTONGIMAGESTATUS_MAX = 3
    }

    /// <summary>
    /// エリア計測調整エリア生成時に発生したワーニングのEnum
    /// </summary>
    public enum teAREA_ADJUST_RESULT
    {
        /// <summary>
        /// なし
        /// </summary>
        AREA_ADJUST_RESULT_NONE = 0,
        /// <summary>
        /// 調整不可(最大化を透明にできず大きすぎる)
        /// </summary>
        AREA_ADJUST_RESULT_CANNOT_MAXIMUM_OFF
    }

    /// <summary>
    /// エリア計測の最大に設定の切替操作タイプENUM
    /// </summary>
    public enum teAREA_ADJUST_TYPES
    {
        /// <summary>
        /// 最大限に。
        /// </summary>
        AREA_ADJUST_TYPE_MAXIMUM_ON = 0,
        /// <summary>
        /// 必要最小限に。
        /// </summary>
        AREA_ADJUST_TYPE_MAXIMUM_OFF = 1,
        /// <summary>
        /// フィットさせる
        /// </summary>
        AREA_ADJUST_TYPE_FIT = 2,
        /// <summary>
        /// Marks the end of the valid values and is used for range checks.
        /// </summary>
        AREA_ADJUST_TYPE_INVALID_LAST,
    }

    /// <summary>
    /// エリア計測全体調整で変化させるエリアの種別
    /// </summary>
    public enum teAREA_DETECTMODE_BIT
    {
        /// <summary>
        /// 変化させない
        /// </summary>
        AREA_DETECTMODE_BIT_NONE = 0,
        /// <summary>
        /// 白つぶれ対象範囲
        /// </summary>
        AREA_DETECTMODE_BIT_WHITE_OVER = 1,
        /// <summary>
        /// 無彩色範囲
        /// </summary>
        AREA_DETECTMODE_BIT_ACHROMATIC = 2,
        /// <summary>
        /// 黒復活有彩色範囲
        /// </summary>
        AREA_DETECTMODE_BIT_DARK_L_CHROMATIC = 3,
        /// <summary>
        /// 黒つぶれ有彩色範囲
        /// </summary>
        AREA_DETECTMODE_BIT_DARKCHROMATIC = 4,
        /// <summary>
        /// 黒つぶれ対象範囲
        /// </summary>
        AREA_DETECTMODE_BIT_DARK = 5,
        /// <summary>
        /// for Check
        /// </summary>
        AREA_DETECTMODE_BIT_MAX = 6,
    }

    /// <summary>
    /// エリア情報格納リストのクリアビットマスク
    /// </summary>
    public enum teAREA_LIST_CLEAR_BIT
    {
        /// <summary>
        /// 非指定
        /// </summary>
        AREA_LIST_CLEAR_BIT_NONE = 0x00,
        /// <summary>
        /// Undo情報
        /// </summary>
        AREA_LIST_CLEAR_BIT_UNDO_INFO = 0x01,
        /// <summary>
        /// 明部/黒色部情報
        /// </summary>
        AREA_LIST_CLEAR_BIT_P_M_INFO = 0x02,
        /// <summary>
        /// 色抽出情報
        /// </summary>
        AREA_LIST_CLEAR_BIT_EXTRACT_COLOR_INFO = 0x04,
        /// <summary>
        /// 全て
        /// </summary>
        AREA_LIST_CLEAR_BIT_ALL = 0x80
    }

    /// <summary>
    /// VSAのパラメータを変更したとき、変更箇所
    /// </summary>
    public enum teAREA_VSA_CHANGE_DETAILS
    {
        /// <summary>
        /// なし
        /// </summary>
        AREA_VSA_CHANGE_DETAIL_NONE = 0x00,
        /// <summary>
        /// 閾値を変更
        /// </summary>
        AREA_VSA_CHANGE_DETAIL_THRESHOLD = 0x01,
        /// <summary>
        /// 下限の閾値を変更
        /// </summary>
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_L = 0x02,
        /// <summary>
        /// 上限の閾値を変更
        /// </summary>
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_U = 0x04,
        /// <summary>
        /// Its value 0x08 is a separate bit from the lower bit 0x02 and the upper bit 0x04, not
        /// their sum; a test for both bits must not look for this flag.
        /// </summary>
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL = 0x08,
        /// <summary>
        /// HSVを変更
        /// </summary>
        AREA_VSA_CHANGE_DETAIL_HSV = 0x10,
        /// <summary>
        /// 無彩色判定範囲の状態を変更
        /// </summary>
        AREA_VSA_CHANGE_DETAIL_UPPER_STATE = 0x20,
        /// <summary>
        /// 無彩色判定範囲を変更
        /// </summary>
        AREA_VSA_CHANGE_DETAIL_UPPER_RANGE = 0x40,
        // Combined changes: UPPER adds the UPPER_STATE bit and RANGE the UPPER_RANGE bit.
        AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE = AREA_VSA_CHANGE_DETAIL_UPPER_STATE | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_UPPER_STATE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_HSV_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_UPPER_STATE_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_UPPER = AREA_VSA_CHANGE_DETAIL_THRESHOLD | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_RANGE = AREA_VSA_CHANGE_DETAIL_THRESHOLD | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_THRESHOLD | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_L_UPPER = AREA_VSA_CHANGE_DETAIL_THRESHOLD_L | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_L_RANGE = AREA_VSA_CHANGE_DETAIL_THRESHOLD_L | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_L_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_THRESHOLD_L | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_U_UPPER = AREA_VSA_CHANGE_DETAIL_THRESHOLD_U | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_U_RANGE = AREA_VSA_CHANGE_DETAIL_THRESHOLD_U | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_U_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_THRESHOLD_U | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL_UPPER = AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL_RANGE = AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UPPER = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_L = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_L,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_L_UPPER = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_L | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_L_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_L | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_L_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_L | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_U = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_U,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_U_UPPER = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_U | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_U_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_U | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_U_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_U | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UL = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UL_UPPER = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL | AREA_VSA_CHANGE_DETAIL_UPPER_STATE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UL_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL | AREA_VSA_CHANGE_DETAIL_UPPER_RANGE,
        AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UL_UPPER_RANGE = AREA_VSA_CHANGE_DETAIL_HSV | AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL | AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE,
    }

    /// <summary>
    /// 旧モデル接続確認
    /// </summary>
    public enum teAUTO_CONNECT_CONFIRM_TYPES
    {
        /// <summary>
        /// 0:通常
        /// </summary>
        AUTO_CONNECT_CONFIRM_TYPE_STANDARD = 0,
        /// <summary>
        /// 1:Profinet-IO
        /// </summary>
        AUTO_CONNECT_CONFIRM_TYPE_PROFINET,
        /// <summary>
        /// 2:maxナンバー
        /// </summary>
        AUTO_CONNECT_CONFIRM_TYPE_MAX,
    }

    /// <summary>
    /// PNG保存可能状況
    /// </summary>
    public enum teAVAILABLE
    {
        /// <summary>
        /// 不明
        /// </summary>
        AVAILABLE_UNKNOWN = 0,
        /// <summary>
        /// 保存可能
        /// </summary>
        AVAILABLE_OK,
        /// <summary>
        /// 保存不可能
        /// </summary>
        AVAILABLE_NG,
        /// <summary>
        /// エラーチェック用
        /// </summary>
        AVAILABLE_MAX,
    }

    /// <summary>
    /// バックアップの状態取得用
    /// </summary>
    public enum teBACKUP_STEPS
    {
        /// <summary>
        /// IVAの現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_BANK = 0,
        /// <summary>
        /// IVA全バンクの現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_BANK_ALL,
        /// <summary>
        /// 共通設定の現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_COMMON,
        /// <summary>
        /// 画像ロギング設定の現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_PICTURE_LOG,
        /// <summary>
        /// 画像ロギング全設定の現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_PICTURE_LOG_ALL,
        /// <summary>
        /// 全設定の現在値 (STEP０から継続)
        /// </summary>
        BACKUP_STEP_DATA_ALL,
        /// <summary>
        /// backup.cdaベリファイ
        /// </summary>
        BACKUP_STEP_VERIFY,
        /// <summary>
        /// max番号
        /// </summary>
        BACKUP_STEP_MAX
    }

    /// <summary>
    /// 明るさ設定のモード
    /// </summary>
    public enum teBRIGHTNESS_MODE
    {
        /// <summary>
        /// BrightnessModeNormal
        /// </summary>
        BRIGHTNESS_MODE_NORMAL = 0,
        /// <summary>
        /// BrightnessModeHDR
        /// </summary>
        BRIGHTNESS_MODE_HDR,
        /// <summary>
        /// BrightnessModeHiGain
        /// </summary>
        BRIGHTNESS_MODE_HIGAIN,
        /// <summary>
        /// for check
        /// </summary>
        BRIGHTNESS_MODE_MAX
    }

    /// <summary>
    /// カメラの状態（通信データで使用するため提供終了機種でも設定窓からの切り替えはIV3IV4）
    /// </summary>
    public enum teCAMERA_STATES
    {
        /// <summary>
        /// 通常
        /// </summary>
        CAMERA_STATE_RUNNING = 0,
        /// <summary>
        /// 通信待受け中
        /// </summary>
        CAMERA_STATE_RUNNING_CONFIG,
        /// <summary>
        /// USB主検出
        /// </summary>
        CAMERA_STATE_RUNNING_USB,
        /// <summary>
        /// 停止
        /// </summary>
        CAMERA_STATE_SETTING_STOPPED,
        /// <summary>
        /// 撮像
        /// </summary>
        CAMERA_STATE_SETTING_SHOOTING,
        /// <summary>
        /// オートフォーカス
        /// </summary>
        CAMERA_STATE_SETTING_FOCUSING,
        /// <summary>
        /// 各種調整
        /// </summary>
        CAMERA_STATE_SETTING_ADJUST,
        /// <summary>
        /// 試運転
        /// </summary>
        CAMERA_STATE_SETTING_TESTRUN,
        /// <summary>
        /// 閾値設定
        /// </summary>
        CAMERA_STATE_SETTING_THRESHOLD,
        /// <summary>
        /// チューニング
        /// </summary>
        CAMERA_STATE_SETTING_TUNING,
        /// <summary>
        /// IO試験
        /// </summary>
        CAMERA_STATE_SETTING_IOTEST,
        /// <summary>
        /// ファームウェア更新
        /// </summary>
        CAMERA_STATE_SETTING_UPDATE,
        /// <summary>
        /// 取り付け調整開始
        /// </summary>
        CAMERA_STATE_INSTALL_START,
        /// <summary>
        /// 取り付け調整（ｾﾞｯﾀ軸ﾌｫｰｶｽ）
        /// </summary>
        CAMERA_STATE_INSTALL_FOCUSING,
        /// <summary>
        /// 取り付け調整（視野角）
        /// </summary>
        CAMERA_STATE_INSTALL_ADJUST,
        /// <summary>
        /// 設定中のライブ（モノクロ）
        /// </summary>
        CAMERA_STATE_SETTING_MONO_LIVE,
        /// <summary>
        /// 設定中のライブ（カラー）
        /// </summary>
        CAMERA_STATE_SETTING_COLOR_LIVE,
        /// <summary>
        /// for check
        /// </summary>
        CAMERA_STATE_MAX,
    }

    /// <summary>
    /// モード変更時の撮像画像保存モード
    /// </summary>
    public enum teCHANGE_STATE_KEEP_IMAGES
    {
        /// <summary>
        /// 通常時の保存モード
        /// </summary>
        CHANGE_STATE_KEEP_IMAGE_NORMAL = 0,
        /// <summary>
        /// 強制的に現在の画像の保存指定するモード
        /// </summary>
        CHANGE_STATE_KEEP_IMAGE_FORCE,
        /// <summary>
        /// for check
        /// </summary>
        CHANGE_STATE_KEEP_IMAGE_MAX
    }

    /// <summary>
    /// 送信先FTPアドレスチェック結果
    /// </summary>
    public enum teCHECK_FTP_ADDR_RESULTS
    {
        /// <summary>
        /// IPアドレス正常&ポート正常
        /// </summary>
        CHECK_FTP_ADDR_RESULT_VALID = 0,
        /// <summary>
        /// IPアドレス異常＆ポート異常
        /// </summary>
        CHECK_FTP_ADDR_RESULT_INVALID = 1,
        /// <summary>
        /// 送信アドレスの重複
        /// </summary>
        CHECK_FTP_ADDR_RESULT_CONFLICT = 2,
        /// <summary>
        /// 判定処理中
        /// </summary>
        CHECK_FTP_ADDR_RESULT_MAX = 3
    }

    /// <summary>
    /// CMOSの種類 epのみ意味がある
    /// </summary>
    public enum teCMOS_TYPE
    {
        /// <summary>
        /// モノクロ
        /// </summary>
        CMOS_MONO = 0,
        /// <summary>
        /// カラー
        /// </summary>
        CMOS_COLOR,
        /// <summary>
        /// CMOSMax。配列数を設定するためのMAX値
        /// </summary>
        CMOS_MAX
    }

    /// <summary>
    /// 指定するカラーフィルターの種類
    /// </summary>
    public enum teCOLOR_FILTER_KIND
    {
        /// <summary>
        /// カラーフィルターOFF
        /// </summary>
        COLORFILTER_OFF = 0,
        /// <summary>
        /// カラーフィルターで見る、Red
        /// </summary>
        COLORFILTER_RED,
        /// <summary>
        /// カラーフィルターで見る、Green
        /// </summary>
        COLORFILTER_GREEN,
        /// <summary>
        /// カラーフィルターで見る、Blue
        /// </summary>
        COLORFILTER_BLUE,
        /// <summary>
        /// カラーフィルターで見る、Cyan
        /// </summary>
        COLORFILTER_CYAN,
        /// <summary>
        /// カラーフィルターで見る、Magenta
        /// </summary>
        COLORFILTER_MAGENTA,
        /// <summary>
        /// カラーフィルターで見る、Yellow
        /// </summary>
        COLORFILTER_YELLOW,
        /// <summary>
        /// max番号
        /// </summary>
        COLORFILTER_MAX
    }

    /// <summary>
    /// SystemManageState::IfKNLSTA_CMD_DATA_REQで使用
    /// 送信要求するデータの種類
    /// </summary>
    public enum teCOMMDATA_KIND
    {
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾓﾆﾀｰﾊﾞｰｼﾞｮﾝ要求」の返答
        /// </summary>
        COMMDATA_MONITOR_VERSION = 0,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻﾊﾞｰｼﾞｮﾝ要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_VERSION,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻ状態要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_STATE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「現在表示されている画像の要求」の返答
        /// </summary>
        COMMDATA_LIVE_IMAGE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻ実行時情報要求」の返答
        /// </summary>
        COMMDATA_VSA_RUNNING_INFO,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別全検査検出値要求」の返答
        /// </summary>
        COMMDATA_SUMMARY,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別色特徴後データ表示確率要求」の返答
        /// </summary>
        COMMDATA_HISTOGRAM,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別輪郭特徴重心及び領域情報要求」の返答
        /// </summary>
        COMMDATA_OUTLINE_INFO,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別輪郭色別抽出データ要求」の返答
        /// </summary>
        COMMDATA_OUTLINE_INFO_BINARY,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「IVAバンク検査要求」の返答
        /// </summary>
        COMMDATA_BANK_LIST,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「IVAバンク設定要求」の返答
        /// </summary>
        COMMDATA_BANK_SETTING,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「IVAバンク設定要求」と「ﾋﾞｼﾞｮﾝｾﾝｻ実行時設定要求」の返答(IVA-150MJ分バックアップ対応)
        /// </summary>
        COMMDATA_BANK_SETTING_VSA,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻｼｽﾃﾑ設定要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_SYSTEM_SETTING,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾈｯﾄﾜｰｸ設定要求」の返答
        /// </summary>
        COMMDATA_NETWORK_SETTING,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻｼｽﾃﾑﾛｸﾞ要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_SYSTEM_LOG,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別ﾛｷﾞﾝｸﾞ設定要求」の返答
        /// </summary>
        COMMDATA_LOGGED_IMAGE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別回帰画像保存要求」の返答
        /// </summary>
        COMMDATA_REGRESSION_IMAGE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「回帰結果画像読み込み状態要求」の返答
        /// </summary>
        COMMDATA_REG_STATUS,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「回帰結果比較要求」の返答
        /// </summary>
        COMMDATA_REGRESSION_RESULT,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾎﾜｲﾄﾊﾞﾗﾝｽ要求」の返答
        /// </summary>
        COMMDATA_WHITE_BALANCE,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別ｴﾘｱ自動設定要求」の返答
        /// </summary>
        COMMDATA_AUTO_FOCUS_RESULT,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「画像別総合判定結果及び面積データ要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_PACKET_LOG,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「ﾋﾞｼﾞｮﾝｾﾝｻ計算機ﾒｯｾｰｼﾞﾛｸﾞ要求」の返答
        /// </summary>
        COMMDATA_VISIONSENSOR_SYSTEM_LOG_NEW,
        /// <summary>
        /// ｺﾏﾝﾄﾞ「形状チューニング結果要求」の返答
        /// </summary>
        COMMDATA_SHAPE_AUTOTUNING_TABLE,
        /// <summary>
        /// for check
        /// </summary>
        COMMDATA_MAX
    }

    /// <summary>
    /// 通信タイプ
    /// </summary>
    public enum teCOMM_TYPES
    {
        /// <summary>
        /// 0:同期通信
        /// </summary>
        COMM_TYPE_SYNCHRONIZED = 0,
        /// <summary>
        /// 1:非同期通信
        /// </summary>
        COMM_TYPE_ASYNCHRONOUS,
        /// <summary>
        /// 2:maxナンバー
        /// </summary>
        COMM_TYPE_MAX,
    }

    /// <summary>
    /// カメラの接続方法（制御アプリで設定）
    /// </summary>
    public enum teCONNECTION_TYPES
    {
        /// <summary>
        /// 直接接続
        /// </summary>
        CONNECTION_TYPE_DIRECT = 0,
        /// <summary>
        /// ネットワーク接続
        /// </summary>
        CONNECTION_TYPE_NETWORK,
        /// <summary>
        /// No sensor: the simulator runs on a saved setting.
        /// </summary>
        CONNECTION_TYPE_OFFLINE,
        /// <summary>
        /// 無効最終ナンバー
        /// </summary>
        CONNECTION_TYPE_INVALID_LAST
    }

    /// <summary>
    /// 自動接続の状態
    /// </summary>
    public enum teCONNECTS
    {
        /// <summary>
        /// 0:接続中にNGが返ったとき以外
        /// </summary>
        CONNECT_AUTO = 0,
        /// <summary>
        /// 1:直接設定
        /// </summary>
        CONNECT_SPECIFY,
        /// <summary>
        /// 2:接続中にNGが返った時。IPアドレス変更思案中
        /// </summary>
        CONNECT_CHANGE,
        /// <summary>
        /// 3:固定IP対象外IPアドレスで接続されている可能性がある場合の状態
        /// </summary>
        CONNECT_SET_UNDEFINE,
        /// <summary>
        /// リブート待機中
        /// </summary>
        CONNECT_REBOOT_WAIT,
        /// <summary>
        /// 5:自動接続状態最終ナンバー
        /// </summary>
        CONNECT_MAX
    }

    /// <summary>
    /// 自動接続時のエラー(データ送受関数エラー)の状態
    /// </summary>
    public enum teCONNECT_ERRORS
    {
        /// <summary>
        /// 0:未定義（STEP１継続中）
        /// </summary>
        CONNECT_ERROR_OTHER = 0,
        /// <summary>
        /// 1:新形式との通信（旧形式アプリと通信）
        /// </summary>
        CONNECT_ERROR_NEW_VERSION,
        /// <summary>
        /// 2:占有状態（他のPCに通信）
        /// </summary>
        CONNECT_ERROR_OCCUPATION,
        /// <summary>
        /// 3:カメラ内部でUPD再開中(システム未初期化)
        /// </summary>
        CONNECT_ERROR_BOOTING,
        /// <summary>
        /// 4:他のPCのデータ検出
        /// </summary>
        CONNECT_ERROR_DETECT_ANOTHER,
        /// <summary>
        /// 5:直接接続時に通信異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_DIRECT,
        /// <summary>
        /// 6:IP設定異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_CHANGE,
        /// <summary>
        /// 7:想定外IPアドレス通信可能性異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_UNDEFINE,
        /// <summary>
        /// 8:直接設定異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_SPECIFY,
        /// <summary>
        /// 9:リトライオーバー
        /// </summary>
        CONNECT_ERROR_RETRY_OVER,
        /// <summary>
        /// 10:固定IPリブート異常
        /// </summary>
        CONNECT_ERROR_NO_RESP_REBOOT_WAIT,
        /// <summary>
        /// 0x8000:ネットワークビットアップ
        /// </summary>
        CONNECT_ERROR_NEED_DISCONNECT = 0x8000
    }

    /// <summary>
    /// TCP切り分け用
    /// </summary>
    public enum teCONNECT_PROGRESS_TYPE
    {
        /// <summary>
        /// 切り分けが完了したステートを指定、再接続が必要なケース時にも用いる
        /// </summary>
        CONNECT_PROGRESS_TYPE_NONE = 0,
        /// <summary>
        /// TCPポートを開く工程中と中と指定する
        /// </summary>
        CONNECT_PROGRESS_TYPE_TCP,
        /// <summary>
        /// データ通信中と指定する
        /// </summary>
        CONNECT_PROGRESS_TYPE_DATA,
        /// <summary>
        /// 最大値
        /// </summary>
        CONNECT_PROGRESS_TYPE_MAX
    }

    /// <summary>
    /// 接続チェック時のワーニング情報取得用
    /// </summary>
    public enum teCONNECT_WARNINGS
    {
        /// <summary>
        /// ワーニングF無し
        /// </summary>
        CONNECT_WARNING_NONE = 0,
        /// <summary>
        /// FTPサーバが有効
        /// </summary>
        CONNECT_WARNING_FNW_FTP_ON,
        /// <summary>
        /// Profinet-IOに接続中
        /// </summary>
        CONNECT_WARNING_FNW_PROFINET,
        /// <summary>
        /// 最大値
        /// </summary>
        CONNECT_WARNING_MAX
    }

    /// <summary>
    /// IVAデータのコピー用
    /// </summary>
    public enum teCOPY_IVA_BANK_STEPS
    {
        /// <summary>
        /// さきにファイルの存在を取り出しておく
        /// </summary>
        COPY_IVA_BANK_STEP_FILE = 0,
        /// <summary>
        /// 通信中
        /// </summary>
        COPY_IVA_BANK_STEP_TRANSFER,
        /// <summary>
        /// 上書きの判定中
        /// </summary>
        COPY_IVA_BANK_STEP_CONFIRM,
        /// <summary>
        /// ステップ限界値
        /// </summary>
        COPY_IVA_BANK_STEP_MAX
    }

    /// <summary>
    /// ep歪補正方向定義用
    /// </summary>
    public enum teCORRECT_SKEW_DIR
    {
        /// <summary>
        /// 補正なし
        /// </summary>
        CORRECT_SKEW_DIR_OFF = 0,
        /// <summary>
        /// 横方向補正
        /// </summary>
        CORRECT_SKEW_DIR_HORIZONTAL = 1,
        /// <summary>
        /// 縦方向補正
        /// </summary>
        CORRECT_SKEW_DIR_VERTICAL = 2,
        /// <summary>
        /// 制御アプリ側ではﾚﾝｼﾞﾁｪｯｸに使う
        /// </summary>
        CORRECT_SKEW_DIR_MAX = 3,
    }

    /// <summary>
    /// TCP・Dataキューオーバーフロー情報用
    /// </summary>
    public enum teDEBUG_INFO_KIND
    {
        /// <summary>
        /// IV3IV4専用。ワークメモリー制限
        /// </summary>
        DEBUG_INFO_WORK_MEMORY_REMAIN = 0,
        /// <summary>
        /// 32bit機種専用。
        /// </summary>
        DEBUG_INFO_INIT_DONE_ALL = 1,
        /// <summary>
        /// IV3IV4専用。
        /// </summary>
        DEBUG_INFO_INIT_DONE_WITHOUT_NET = 2,
        /// <summary>
        /// メモリ情報取得最大値
        /// </summary>
        DEBUG_INFO_MAX
    }

    /// <summary>
    /// 表示結果フラグ
    /// </summary>
    public enum teDISPLAY_PATTERNS
    {
        /// <summary>
        /// 表示無し
        /// </summary>
        DISPLAY_PATTERN_NONE = 0,
        /// <summary>
        /// 計測統計
        /// </summary>
        DISPLAY_PATTERN_STATISTICS,
        /// <summary>
        /// ヒストグラム
        /// </summary>
        DISPLAY_PATTERN_HISTOGRAM = 2,
        /// <summary>
        /// トレンド
        /// </summary>
        DISPLAY_PATTERN_TREND = 4,
        /// <summary>
        /// リスト
        /// </summary>
        DISPLAY_PATTERN_LIST = 8 
    }
}
