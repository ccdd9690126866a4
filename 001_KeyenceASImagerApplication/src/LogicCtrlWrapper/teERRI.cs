namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    // エラー識別子
    public enum teERRI
    {
        /// <summary>
        /// Zero means no error. The bank entries that follow number themselves 1 to 32 implicitly,
        /// so inserting a member here would shift every bank error code.
        /// </summary>
        ERRI_NONE,

        // 不良画像記録障害
        ERRI_BROKEN_BANK_00,				// No.1
        /// <summary>
        /// Each bank error's value equals its bank index plus one, so ERRI_BROKEN_BANK_31 is 32.
        /// </summary>
        ERRI_BROKEN_BANK_01,				// No.2
        ERRI_BROKEN_BANK_02,				// No.3
        ERRI_BROKEN_BANK_03,				// No.4
        ERRI_BROKEN_BANK_04,				// No.5
        ERRI_BROKEN_BANK_05,				// No.6
        ERRI_BROKEN_BANK_06,				// No.7
        ERRI_BROKEN_BANK_07,				// No.8
        ERRI_BROKEN_BANK_08,				// No.9
        ERRI_BROKEN_BANK_09,				// No.10
        ERRI_BROKEN_BANK_10,				// No.11
        ERRI_BROKEN_BANK_11,				// No.12
        ERRI_BROKEN_BANK_12,				// No.13
        ERRI_BROKEN_BANK_13,				// No.14
        ERRI_BROKEN_BANK_14,				// No.15
        ERRI_BROKEN_BANK_15,				// No.16
        ERRI_BROKEN_BANK_16,				// No.17
        ERRI_BROKEN_BANK_17,				// No.18
        ERRI_BROKEN_BANK_18,				// No.19
        ERRI_BROKEN_BANK_19,				// No.20
        ERRI_BROKEN_BANK_20,				// No.21
        ERRI_BROKEN_BANK_21,				// No.22
        ERRI_BROKEN_BANK_22,				// No.23
        ERRI_BROKEN_BANK_23,				// No.24
        ERRI_BROKEN_BANK_24,				// No.25
        ERRI_BROKEN_BANK_25,				// No.26
        ERRI_BROKEN_BANK_26,				// No.27
        ERRI_BROKEN_BANK_27,				// No.28
        ERRI_BROKEN_BANK_28,				// No.29
        ERRI_BROKEN_BANK_29,				// No.30
        ERRI_BROKEN_BANK_30,				// No.31
        ERRI_BROKEN_BANK_31,				// No.32

        // webサーバ障害
        ERRI_FNET_OVERFLOW			= 62,	// オーバーフロー
        /// <summary>
        /// Values from 62 up are set explicitly and grouped in blocks with gaps between them, so a
        /// new code must take an unused number rather than the next integer.
        /// </summary>
        ERRI_FNET_REQ_FAILURE_TEACH	= 63,	// コマンドの処理に失敗(10：Teach選択)
        ERRI_FNET_REQ_FAILURE_BANK	= 64,	// コマンドの処理に失敗(11：Set Bank)

        // トリガエラー
        ERRI_TRIG = 65,                     // トリガエラー

        // 標準設定異常
        ERRI_TEACH_SHORT_SHAPE = 66,		// 形状検査値のエラー
        ERRI_TEACH_SHORT_AREA = 67,		// 面積判定値のエラー
        ERRI_TEACH_LIGHT_ADJUST = 68,		// 照明調整値のエラー

        // FTPエラー
        ERRI_FTP_TRANSFER_OVERFLOW = 70,
        ERRI_FTP_TRANSFER_FAILURE = 71,
        ERRI_FTP_CONNECTION = 72,

        ERRI_TEACH_SHORT_MEMORY = 73,      // メモリサイズエラー
        ERRI_TEACH_EMPTY_IMG = 74,         // 空画像を内部取得

        // Ictrl起動異常
        ERRI_BOOT_EEPROM = 75,        // BootFiber Eepromアクセスエラー
        ERRI_BOOT_FLASHROM = 76,      // Eepromアクセスエラー

        // FPGA起動異常
        ERRI_EEPROM = 81,             // Eepromアクセスエラー
        ERRI_FLASHROM = 82,           // Flashromアクセスエラー
        ERRI_BROKEN_LIGHIT = 83,      // 光量不足
        ERRI_SHIPMENT_CONFIG = 84,    // 出荷時の設定と相違

        // FGPA障害
        ERRI_FPGA_SYSTEM = 97,        	// FPGAにより認識不可能なエラー
        ERRI_FPGA_I2C = 98,           	// I2C経由でのFPGA操作でエラー
        ERRI_FPGA_TIMING_CONF = 99,   	// コンフィグ設定タイミングのエラー
        ERRI_FPGA_TIMING_TRIG = 100,  	// トリガタイミングのエラー
        ERRI_FPGA_PX_MISALIGN = 101,  	// IMAGE_SYNCに対する、生成したX画素数のエラー
        ERRI_FPGA_PX_EMPTY = 102,     	// 生成したX画素数のミス
        ERRI_FPGA_EMIF_OVERFLOW = 103,	// EMIFにアクセスされずに、出力用fifoが溢れた
        ERRI_FPGA_EMIF_UNDERFLOW = 104,	// 出力用fifoが不足していて、取りこぼしが起こった可能性
        ERRI_FPGA_UNEXPECTED_RESET = 105, // FPGAタスクが処理中にリセットされた
        ERRI_FPGA_UNEXPECTED_TRIG = 106,  // FPGAが処理中に次のトリガを受けた
        ERRI_FPGA_UNEXPECTED_BEHAVIOR = 107, // FPGAが想定外の動作をした
        ERRI_FPGA_ACQUIRE_CONFIG_DATA = 113, // コンフィグデータを取得できない
        ERRI_FPGA_CONFIGURATION = 114,    // コンフィグレーションを失敗

        // FPGA付加異常
        ERRI_PICTURE_UNEXPECTED_TRIG = 115,  // 処理中にトリガを受けた
        ERRI_PICTURE_TRANSFER = 116,         // 転送で失敗
        ERRI_PICTURE_TIMEOUT = 117,          // タイムアウト

        // 転送異常
        ERRI_MOTOR_ABORT = 118,           // モーターの動作に失敗 [OBSOLETED]
        ERRI_ETHERNET_ABORT = 119,        // PEG用CPUとの通信失敗


        // CPUエラー
        ERRI_CPU_EXCEPTION_ICODE = 129,        // 未定義
        ERRI_CPU_EXCEPTION_ISLOT = 130,        // スロット例外発行
        ERRI_CPU_EXCEPTION_ADDRERR = 131,      // アドレス不正アクセス
        ERRI_CPU_EXCEPTION_BUSERR = 132,       // バス不正アクセス
        ERRI_CPU_EXCEPTION_NMI = 133,          // NMIエラー
        ERRI_CPU_EXCEPTION_INTFPU = 134,       // FPU例外
        ERRI_CPU_EXCEPTION_HUDI = 135,         // 未定義命令実行
        ERRI_CPU_EXCEPTION_BANKOVR = 136,      // スタックオーバーフロー
        ERRI_CPU_EXCEPTION_BANKUDR = 137,      // スタックアンダーフロー
        ERRI_CPU_EXCEPTION_DIVZERO = 138,      // 0除算
        ERRI_CPU_EXCEPTION_DIVOVR = 139,       // オーバーフロー

        // フラッシュROM系エラー
        ERRI_READ_FLASH_ROM_PROGRAM = 140,	// フラッシュROMからのプログラム読み込み失敗
        ERRI_WRITE_FLASH_ROM_PROGRAM = 141,	// フラッシュROMへの書き込み失敗

        // TPANEL起動失敗
        ERRI_MONITOR_UPDATE_START_ERROR = 142,	// TPANELプログラムが起動不能

        // PeGタスクエラー
        ERRI_PEG_MSGQUE_OVERFLOW = 161,	    // メッセージキューオーバーフロー
        ERRI_DWCR_RUNNINGINFO = 162,
        ERRI_INVALID_ASYNC_RESP = 163,      // 不正な非同期応答受信
        ERRI_ASYNC_RESP_QUEUE_FULL = 164,   // 非同期応答保存キューオーバーフロー
        ERRI_UNKNOWN_COMMAND = 165,         // 未処理なコマンド
        ERRI_MONITOR_ASSERTION = 166,       // ASSERTION発生
        ERRI_EVENT_REQUEST = 167,           // イベントリクエストでのエラー
        ERRI_INVALID_ARGUMENT = 168,        // 不正引数
        ERRI_INVALID_OPERATION = 169,       // 不正操作

        // TPANELデータ異常

        ERRI_INITLOAD_BAD_MONITOR_INFO = 225,			// モニタ情報データ異常
        ERRI_INITLOAD_BAD_TP_CALIBRATION_DATA = 226,	// 外部入出力設定データ異常
        ERRI_INITLOAD_BAD_SYSTEM_INFO = 227,			// 現在のシステム設定データ異常
        ERRI_INITLOAD_BAD_CONNECT_INFO = 228,			// 接続機器データ異常
        ERRI_INITLOAD_BAD_COMMUNICATION_LOG = 229,		// 通信履歴データ異常
        ERRI_INITLOAD_BAD_SYSTEM_ERROR_LOG = 230,		// システムエラー履歴データ異常
        ERRI_INITLOAD_BAD_SYSTEM_CHANGE_LOG = 231,	// 本体設定変更履歴データ異常

        // TPANELデータ異常(稼動中書き込み時)
        ERRI_STORED_DATA_WRITE_FACTORY_PARAM = 232,			// 出荷時調整データ
        ERRI_STORED_DATA_WRITE_TPANEL_CALIBRATION = 233,	// TPANEL調整値データ
        ERRI_STORED_DATA_WRITE_SETTING_PARAM = 234,			// 設定値データ
        ERRI_STORED_DATA_WRITE_CONNECT_INFORMATION = 235,	// 接続機器データ
        ERRI_STORED_DATA_WRITE_MONITOR_COMM_LOG = 236,		// 通信履歴データ
        ERRI_STORED_DATA_WRITE_MONITOR_SYS_ERROR_LOG = 237,	// システムエラー履歴データ
        ERRI_STORED_DATA_WRITE_MONITOR_SYS_CHANGE_LOG = 238,// 本体設定変更履歴データ
        ERRI_STORED_DATA_INITIALIZE = 239,					// データ初期化

        // 内部エラー
        ERRI_SOCKET = 240,    // ソケット作成エラー
        ERRI_SOCKET_OPTION = 241, // ソケットオプション設定エラー
        ERRI_ETHERNET_HARD_ERROR = 242, // Ethernetエラー
        ERRI_MEMORY_BAD_ALLOC = 243,    // メモリ確保エラー

        // USBエラー
        ERRI_USB_FATAL_OVER_CURRENT = 289,	// USB重故障過電流

        // TPanelエラー
        ERRI_TPANEL_COMMUNICATION_ERROR	= 290,

        // RTCエラー
        ERRI_RTC_COMM_READ_ERROR = 291,
        ERRI_RTC_COMM_WRITE_ERROR = 292,

        // センサー更新エラー
        ERRI_SENSOR_UPDATE_FLASH_WRITE = 293,

        // CPU Other エラー
        ERRI_USB_OVER_CURRENT = 353,	// USB G/H過電流

        // RTC 異常
        ERRI_RTC_XSTP_ENABLE_ERROR = 354,

        // FAWライブラリよりのエラー
        ERRI_FAW_NOT_PERMITTED = 355,
        ERRI_FAW_NO_ENTRY = 356,
        ERRI_FAW_NOT_ENOUGH_MEMORY = 357,
        ERRI_FAW_PERMISSION_DENIED = 358,
        ERRI_FAW_BUSY = 359,
        ERRI_FAW_FILE_EXISTS = 360,
        ERRI_FAW_NOT_DIRECTORY = 361,
        ERRI_FAW_NO_SPACE = 362,
        ERRI_FAW_READ_ONLY = 363,
        ERRI_FAW_TOO_LONG = 364,
        ERRI_FAW_DEVICE_CHANGED = 365,
        ERRI_FAW_INVALID_FORMAT = 366,

        ERRI_FAW_CREATE_READ_ONLY = 367,
        ERRI_FAW_DEV_NOT_AVAILABLE = 368,
        ERRI_FAW_CONV_UNICODE = 369,
        ERRI_FAW_OTHER = 370,
        ERRI_FAW_FAILED_TO_CREATE_FILE_HANDLE = 371,
        ERRI_FAW_FAILED_TO_CREATE_SEARCH_HANDLE = 372,

        // 通信共通
        ERRI_CONNECT = 373,
        ERRI_BIND = 374,
        ERRI_OCCUPATION = 375,

        /// <summary>
        /// 376 is not used; the gap is part of the numbering, and nothing depends on it being
        /// filled.
        /// </summary>
        ERRI_FAILURE_AB = 377,

        // オートフォーカス失敗
        ERRI_FAILURE_AF = 378,

        // オートWB失敗
        ERRI_FAILURE_AWB = 379,

        // センサ設定不一致
        ERRI_CAMERA_SETTING_MISMATCH = 380,

        // Camera Singlight Err with Pi
        ERRI_SEND_COMMAND = 381,
        ERRI_RECV_RESPONSE = 382,
        ERRI_PROCESS_RESPONSE = 383,

        ERRI_FLIPDELAY = 384,

        // コマンド不正
        ERRI_ILLEGAL_CMD = 385,

        // Camera追加失敗エラー
        ERRI_DISABLE_ADD_CMD = 386,

        // 自律運転を行う
        ERRI_TRANSITION_TO_STANDALONE = 387,

        // Camera Singlight Err with Pi
        ERRI_FOCUS_POSITION_EDGE = 388,

        // 登録したイメージが存在しない
        ERRI_LOGGED_IMAGE_LOST = 389,

        // CUのコマンドキューがFULL（または、送信できない状態）
        ERRI_COMMAND_QUEUE_FULL = 390,

		/// <summary>
		/// Codes in the remaining blocks keep their explicit values, so reordering these lines
		/// changes nothing, but changing a number does.
		/// </summary>
		ERRI_SETTING_CHANGED = 391,

		// LC_ERRWARN.hで定義されている ComLib系のエラー（他のものはILC_ERROR_*として別にまとめて定義する）
		ERRI_COMM_LIB_PARAM_ERROR = 392,		// 通信ライブラリのパラメータエラー

		// ソフトウエア差分
		ERRI_ILLEGAL_BMP_FILE = 393,			// ファイル不正:BMP
		ERRI_ILLEGAL_IVA_FILE = 394,			// ファイル不正:IVA
		ERRI_ILLEGAL_IVT_FILE = 395,			// ファイル不正:IVT
		ERRI_ILLEGAL_IVP_FILE = 396,			// ファイル不正:IVP
		ERRI_DIFFERENT_CMOS_IVA_FILE = 397,		// ベース機器が異なる:IVA
		ERRI_DIFFERENT_CMOS_IVP_FILE = 398,		// ベース機器が異なる:IVP
		ERRI_NEW_VERSION_IVA_FILE = 399,		// 新しいバージョン:IVA
		ERRI_DIFFERENT_SYSTEM_SETTING_IVA_FILE = 400,	// システム情報が異なる:IVA
		ERRI_DIFFERENT_BANK_SETTING_IVA_FILE = 401,		// バンク情報が異なる:IVA
		ERRI_INVALID_HANDLE = 402,	// ハンドルが不正

		// LC_ERRWARN.hにあるエラーの続き
		ERRI_FILE_WRITE_ERROR = 403,		// ファイルへの書き込みに失敗した
		ERRI_FILE_READ_ERROR = 404,			// ファイルからの読み込みに失敗した
		ERRI_LC_CAMERA_BACKUP_FAILED = 405,	// センサを交換時のデータのバックアップに失敗した

		ERRI_LC_BOOT_MODE = 406,	// カメラをブートモードにする

		ERRI_CAMERA_ANY_FATAL_ERROR = 407,	// カメラが何かしらの致命的なエラー状態になった

		// e^CONECTの追加分
		ERRI_USB_FAT_INFO_ERROR = 408,	// USB上のファイルシステムから必要な情報を取得できない

		// 新規追加分
		ERRI_ILLEGAL_CMD_SEQUENCE = 409,	// カメラのファームウエアから受け取ったデータのシーケンスが不正である
		ERRI_NOT_READY_CMD = 410,			// コマンドを実行する準備ができていない

		// Web系
		ERRI_SYSTEM_RESOURCE = 413,	// システムリソース不足
		ERRI_NIC_NOT_FOUND = 414,	// 有効なネットワークデバイスが存在しない
		ERRI_SOCKET_RECV = 417,		// ソケットrecvエラー
		ERRI_SOCKET_SEND = 418,		// ソケットsendエラー
		ERRI_OP_TIMEOUT = 419,		// 処理タイムアウト
		ERRI_OP_CANCELED = 420,		// 処理キャンセル
		ERRI_CANNOT_UPDATE_NWTWORK_ON_INIT = 421,		// 起動処理中にネットワーク情報を更新できない
		ERRI_CANNOT_UPDATE_NWTWORK_ON_TCP_CONNECTION = 422,		// TCP通信中にネットワーク情報を更新できない

		//---> ユーザが新規作成したもの
		// LC_ERRWARN.hにあるエラーの続き
		ERRI_ILLEGAL_IVM_FILE = 423,		//マスターデータファイルのファイル書式不正
		ERRI_ILLEGAL_IVS_FILE = 424,		//システムデータファイルのファイル書式不正
		ERRI_MONITER_SENSOR_VERSION_NG_IV_FILE = 425,	//指定のファイルがモニタソフトが対応するセンサでない
		ERRI_SENSOR_VERSION_NG_IV_FILE = 426,			//指定のファイルがセンサ部対応ソフトが対応するセンサでない
		ERRI_SIZE_NG_IV_FILE = 427,						//指定のファイルに異常サイズのデータが埋め込まれていた
		ERRI_CHECK_NG_IV_FILE = 428,					//指定のファイルのチェック部に異常アリ
		ERRI_IMAGE_VERSION_NG_IV_FILE = 429,			//指定のファイルの中でイメージ処理のバージョンがおかしい
		ERRI_COMPATIBLE_NG_IV_FILE = 430,				//指定のファイルがモニタソフトで処理できるバージョンでない
		ERRI_CMOS_NG_IV_FILE = 431,						//指定のファイルがセンサ部処理できるデータでない
		ERRI_SO_SENSOR_VERSION_NG_IV_FILE = 432,		//sensoribinが対応するセンサでない
		ERRI_SO_SENSOR_IV_FILE = 433,					//sensoribinのsoが読めない
		ERRI_ILLEGAL_UPDATE_FILE = 434,		//更新可能ではないファイル
		ERRI_LOWEST_VERSION_NG_IV_FILE = 435,//指定のファイルのバージョンが最低バージョンを下回っている

		// アップデート回復専用エラー
		ERRI_RECOVERING_USB_UNMOUNT = 436,
		ERRI_RECOVERING_WORK_MEMORY_SHORT = 437,

		// このあたりからエラー文字列は設定しなくてよい
		ERRI_SIMULATOR_SETTING_MISMATCH = 438,					// シミュレータ設定同期失敗
		/// <summary>
		/// Codes from ERRI_SIMULATOR_SETTING_MISMATCH onward need no error string set, per the
		/// comment above this block.
		/// </summary>
		ERRI_SIMULATOR_VERSION_NG_IV_FILE = 439,				// 指定のファイルがシミュレータ対応ソフトが対応するセンサでない
		ERRI_FAILURE_FTP_LOGIN = 440,							// FTPのログインに失敗した(USER名、パスワード等が指定ユーザと異なる)
		ERRI_FAILURE_FTP_CREATE_FOLDER = 441,					// FTPのフォルダ作成に失敗した(目的のフォルダが存在しない、権限不足等)
		ERRI_FAILURE_FTP_CREATE_FILE = 442,						// FTPのファイル記録に失敗した(ネットワーク切断、FTPサーバのディスク空き不足等)
	}
}
