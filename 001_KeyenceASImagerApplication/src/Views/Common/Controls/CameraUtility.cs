/*
 * Static helpers that answer questions for the views by reading camera and settings data through
 * accessor objects, each created, loaded and then queried. They report whether any bank is usable,
 * build model name strings, fetch the current camera state through ErrorHandler, read the
 * wait-for-trigger flag, and tell whether the registered image area is full. Other helpers wrap
 * the trigger count for display and turn I/O types into text or a flag. No state is kept between
 * calls.
 */
using System;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.MainForm;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// コントロールユーティリティクラス
    /// </summary>
    static class CameraUtility
    {
        /// <summary>
        /// トリガ回数の最大値
        /// </summary>
        private const uint TRIGGER_DISP_MAX_NUMBER = 1000000;

        /// <summary>
        /// 登録バンクの有効バンク有無
        /// </summary>
        public static bool IsExistValidBank
        {
            // Scans bank numbers from 0 up to the accessor's maximum count and stops at the first
            // bank that is configured and has at least one valid VSA; with no such bank, or a
            // maximum of 0, the result is false.
            get
            {
                // 登録バンク数
                SelectBankAccessor accessor = new SelectBankAccessor();
                // Load is called before any getter, as with every accessor in this file, so the
                // Get calls read freshly loaded values.
                accessor.Load();
                for (Int16 iBankNo = 0; iBankNo < accessor.GetMaxBankCount(); ++iBankNo)
                {
                    if (accessor.GetConfigured(iBankNo) && 0 < accessor.GetValidVsaCount(iBankNo))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// モデル名取得
        /// </summary>
        /// <returns>モデル名</returns>
        public static string GetModelName()
        {
            string modelName = string.Empty;
            using (CameraSystemInfoAccessor accessor = new CameraSystemInfoAccessor())
            {
                accessor.Load();
                // The model name and SO name are joined with no separator, e.g. "A" and "B" give
                // "AB"; an empty SO name leaves the model name alone.
                modelName += accessor.GetModelName();
                modelName += accessor.GetSOName();
            }

            return modelName;
        }

        /// <summary>
        /// モデル名取得
        /// </summary>
        /// <param name="accessor">カメラ検索結果</param>
        /// <param name="index">カメラ検索結果取得対象インデックス</param>
        /// <returns>モデル名</returns>
        public static string GetModelName(CameraSearchResultAccessor accessor, Int16 index)
        {
            string modelName = string.Empty;
            // Same joining for one search result entry; whether index is in range is left to the
            // accessor.
            modelName += accessor.GetModelName(index);
            modelName += accessor.GetSOName(index);

            return modelName;
        }


        /// <summary>
        /// 接続中、マスタ検査コマンド履行中に現在のトリガ値を表示させるための変換処理
        /// </summary>
        /// <param name="triggerNumber">現在のトリガ値</param>
        /// <returns>変換後のトリガ値</returns>
        public static uint GetTriggerNumber(uint triggerNumber)
        {
            // Wraps the count at one million so the shown value stays within 0 to 999999, e.g.
            // 1234567 shows as 234567 and exactly 1000000 shows as 0.
            return triggerNumber % TRIGGER_DISP_MAX_NUMBER;
        }

        /// <summary>
        /// 現在カメラ状態取得
        /// </summary>
        /// <returns>カメラ状態(teCAMERA_STATES)</returns>
        public static teCAMERA_STATES GetCurrentCameraState()
        {
            bool isConnected = false;
            // state starts at CAMERA_STATE_MAX, which is what comes back if the native call does
            // not write it.
            teCAMERA_STATES state = teCAMERA_STATES.CAMERA_STATE_MAX;
            ErrorHandler.WithErrorHandler(delegate()
            {
                // VerifyAvlc checks the native return code; isConnected is filled in but does not
                // affect the result.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetCameraState(ref isConnected, ref state));
            });

            return state;
        }

        /// <summary>
        /// FRAMにセンシングを行うメモリが存在するかどうか設定
        /// </summary>
        /// <returns>true=センシング開始操作存在(内部メモリセンシング)、false=不存在(外部入力とネットワーク通信操作を行わない設定)</returns>
        public static bool GetNonVolatileMemorySensorSetting()
        {
            bool pattern5 = false;
            bool connectfieldNetwork = false;
            using (InOutSettingAccessor acc = new InOutSettingAccessor())
            using (FieldNetworkAccessor FnAcc = new FieldNetworkAccessor())
            {
                acc.Load();
                FnAcc.Load();
                // Views the native eFuncs array of the input setting as an indexable array of
                // input patterns.
                teIN_PATTERN_Array arry = teIN_PATTERN_Array.frompointer(acc.GetInputSetting().eFuncs);
                int i;
                // Only the first six input slots are checked, and the loop stops at the first
                // teach pattern.
                for (i = 0; i < 6; i++)
                {
                    if (arry.getitem(i) == teIN_PATTERN.IN_PTN_TEACH)
                    {
                        pattern5 = true;
                        break;
                    }
                }
                // Any protocol other than the disabled value counts as a connected field network.
                if (FnAcc.GetProtocol() != teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE)
                {
                    connectfieldNetwork = true;
                }
                bool IsSaveMaster = acc.GetInputSetting().bSaveMaster;
                // True only when teach input or a field network is present and saving the master
                // is off; e.g. teach set, no network, bSaveMaster false gives true, while
                // bSaveMaster true gives false whatever the other two are.
                if (pattern5 || connectfieldNetwork)
                {
                    if (IsSaveMaster == false)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// WaitForTriggerFlag取得
        /// </summary>
        /// <returns>WaitForTriggerFlag</returns>
        public static bool GetWaitForTriggerFlg()
        {
            // When the running accessor is not valid, returns false without creating an accessor.
            if (false == Program.IsValidRunningAccessor)
            {
                return false;
            }

            bool waitForTriggerFlg = false;
            using (RunningInfoAccessor accessor = new RunningInfoAccessor())
            {
                accessor.Load();
                waitForTriggerFlg = accessor.GetWaitForTriggerFlg();
            }

            return waitForTriggerFlg;
        }

        /// <summary>
        /// RegImage領域の最大数の登録有無
        /// </summary>
        public static bool IsMaxImage
        {
            get
            {
                int registeredImageCount;

                using (RegisteredImageAccessor accessor = new RegisteredImageAccessor())
                {
                    accessor.Load();
                    // OK and NG registrations are summed, so e.g. 20 OK and 4 NG reach the limit
                    // while 23 in total does not.
                    registeredImageCount = accessor.GetCountOK() + accessor.GetCountNG();
                }

                // RegImage領域の最大数は 24
                return 24 <= registeredImageCount;
            }
        }

        /// <summary>
        /// 数値をStringに変換して返却
        /// </summary>
        /// <param name="ioType">出力ポート種別</param>
        /// <returns>変換後の文字列</returns>
        public static string IoTypeToString(teIO_TYPE ioType)
        {
            // Only NPN and PNP get their own text; undefined and any unknown value share the
            // undefined text.
            switch (ioType)
            {
                case teIO_TYPE.IO_TYPE_UNDEFINED:
                    return StringResources.SID_UNDEFINED_VALUE;
                case teIO_TYPE.IO_TYPE_NPN:
                    return StringResources.SID_IO_TYPE_NPN;
                case teIO_TYPE.IO_TYPE_PNP:
                    return StringResources.SID_IO_TYPE_PNP;
                default:
                    return StringResources.SID_UNDEFINED_VALUE;
            }
        }

        /// <summary>
        /// ランプ制御非対象の出力ポート種別であるか
        /// </summary>
        /// <param name="ioType">出力ポート種別</param>
        /// <returns>true=制御非対象</returns>
        public static bool IsIoTypeUndefined(teIO_TYPE ioType)
        {
            // Matches IoTypeToString: only NPN and PNP give false, so any unknown value is treated
            // as undefined.
            switch (ioType)
            {
                case teIO_TYPE.IO_TYPE_UNDEFINED:
                    return true;
                case teIO_TYPE.IO_TYPE_NPN:
                case teIO_TYPE.IO_TYPE_PNP:
                    return false;
                default:
                    return true;
            }

        }
    }
}
