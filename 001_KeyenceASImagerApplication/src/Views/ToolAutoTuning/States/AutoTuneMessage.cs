/*
 * Turns the outcome of a tuning run into a TatMessage holding a result level, a short summary, a
 * detail text and a changed flag. MakeResultString reads the active measurement kind from the
 * registered image. It sends failures to MakeShapeFailedString or MakeAreaFailedString and all
 * other outcomes to MakeShapeResultString or MakeAreaResultString. The two result builders each
 * reload the registered image, ask the logic layer which settings changed, and load the matching
 * settings accessor to get the values they quote. They then pick a localized format string for
 * that change code. The class keeps no fields, and every accessor is opened, loaded and disposed
 * inside a using block, so calls share no state.
 */
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using System;
using System.Text;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States
{
    /// <summary>
    /// Every public builder rereads the registered image itself, so each can be called directly
    /// without MakeResultString and still checks that the active kind matches.
    /// </summary>
    public static class AutoTuneMessage
    {
        public enum MessageType
        {
            None = 0,
            FileTune = 1,
            ImageRegit = 2,
            ImageDelete = 3
        }

        /// <summary>
        /// Sucsess has the value 0, so a default-constructed TatMessage reports Sucsess; the
        /// builders set Fail explicitly in their initializers so that their early returns report
        /// Fail instead.
        /// </summary>
        public enum TatResultType
        {
            Sucsess = 0,
            Warning = 1,
            Fail = 2,
        }

        /// <summary>
        /// メッセージの構造体.
        /// </summary>
        public struct TatMessage
        {
            /// <summary>
            /// The level decided at the end of each builder: Sucsess when details is OK or nothing
            /// changed, Warning for a changed setting with a non-OK detail, and Fail on the failure
            /// and early-return paths.
            /// </summary>
            public TatResultType ResultType;
            /// <summary>
            /// One-line summary: the formatted change description on the result paths, or the
            /// cannot-register text on the failure paths.
            /// </summary>
            public String SimpleMessage;
            /// <summary>
            /// Explanatory text chosen from the tuning detail code; the result builders blank it
            /// whenever ResultType ends as Sucsess.
            /// </summary>
            public String DetailMessage;
            /// <summary>
            /// True unless the logic layer's change check returned its NONE code; the failure
            /// builders leave it false.
            /// </summary>
            public bool IsChanged;
        }

        /// <summary>
        /// Entry point for callers. The success flag only decides whether the failure builders are
        /// tried first, while the active kind read here picks shape or area handling.
        /// </summary>
        public static TatMessage MakeResultString(bool success, teTUNING_RESULT_DETAILS details, MessageType msgType)
        {
            teVSA_KIND kind;
            // The accessor must be loaded before the active kind can be read; the using block
            // disposes it before any builder opens its own accessor.
            using (RegisteredImageAccessor img = new RegisteredImageAccessor())
            {
                img.Load();
                kind = img.GetActiveVsaType();
            }

            // A failure whose active kind is neither shape nor area is not handled here and drops
            // through to the result switch below.
            if (!success)
            {
                switch (kind)
                {
                    case teVSA_KIND.VSA_KIND_SHAPE:
                        return MakeShapeFailedString(details, msgType);
                    case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                        return MakeAreaFailedString(details, msgType);
                    default:
                        break;
                }
            }

            // Reached on success, and on failure for any other kind; for such a kind this switch
            // also falls to default.
            switch (kind)
            {
                case teVSA_KIND.VSA_KIND_SHAPE:
                    return MakeShapeResultString(details, msgType);
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    return MakeAreaResultString(details, msgType);
                default:
                    break;
            }

            // Default struct: ResultType is Sucsess because its value is 0, both strings are null
            // rather than empty, and IsChanged is false.
            return new TatMessage();
        }

        /// <summary>
        /// Builds the shape result in three steps: validate the detail code and active kind, turn
        /// the logic layer's change code into a summary that quotes the new settings, then pick a
        /// detail text and a result level.
        /// </summary>
        public static TatMessage MakeShapeResultString(teTUNING_RESULT_DETAILS details, MessageType msgType)
        {
            // Starts as Fail with empty strings, which is exactly what the two guard returns below
            // hand back.
            TatMessage res = new TatMessage
            {
                DetailMessage = string.Empty,
                IsChanged = false,
                SimpleMessage = string.Empty,
                ResultType = TatResultType.Fail,
            };

            // 値のチェック
            if (details < teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK ||
                teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_MASTER_AREA <= details)
            {
                // Rejects codes below OK and codes at or above NG_MASTER_AREA, so that code and
                // every code ordered after it never reach the formatting below.
                return res;
            }

            // 登録イメージの設定を取得する
            teVSA_KIND vsaType;
            Int16 vsaIndex;
            // Reads the kind and the settings index together from one loaded accessor, so the
            // index used below belongs to the same registered image that passed the kind check.
            using (RegisteredImageAccessor img = new RegisteredImageAccessor())
            {
                img.Load();
                vsaType = img.GetActiveVsaType();
                vsaIndex = img.GetVsaIndex();
            }

            // 形状計測かどうか判定
            if (teVSA_KIND.VSA_KIND_SHAPE != vsaType)
            {
                // Guards direct calls made while an area kind is active; the returned message is
                // still Fail with empty strings.
                return res;
            }

            // シンプル文を作成
            StringBuilder simpleResult = new StringBuilder();
            uint checkChangedResult = 0;
            // The change code starts at 0 and is filled through ref by the logic-layer call, which
            // runs under the shared error-handling wrapper.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckShapeVsaSettingChanged(null, ref checkChangedResult));
            });
            // The accessor is given the index read above and then loaded, so the score, precision
            // and angle quoted below come from that settings slot.
            using (ShapeVsaAccessor shapeVsa = new ShapeVsaAccessor())
            {
                shapeVsa.SetIndex(vsaIndex);
                shapeVsa.Load();

                // Set before the switch because only the NONE code clears it; a change code that
                // matches no case keeps it true and leaves the summary empty.
                res.IsChanged = true;
                switch ((teSHAPE_VSA_CHANGE_DETAILS)checkChangedResult)
                {
                    case teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_NONE:
                        // No arguments are passed, so this resource text is used without any
                        // placeholders being filled.
                        simpleResult.AppendFormat(StringResources.SID_TEACH_SHAPE_VSA_CHANGE_NONE);
                        res.IsChanged = false;
                        break;
                    case teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_THRESHOLD:
                        // 合致度が変更された場合
                        simpleResult.AppendFormat(StringResources.SID_TEACH_SHAPE_VSA_CHANGE_THRESHOLD,
                            shapeVsa.GetScore());
                        break;
                    case teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_SEARCH:
                        // サーチ精度が変更された場合
                        simpleResult.AppendFormat(StringResources.SID_TEACH_SHAPE_VSA_CHANGE_SEARCH,
                            GetSharpSearchPrecisionText(shapeVsa.GetSearchPrecision()));
                        break;
                    case teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_ANGLE:
                        // 回転イメージが変更された場合
                        simpleResult.AppendFormat(StringResources.SID_TEACH_SHAPE_VSA_CHANGE_ANGLE,
                            (shapeVsa.GetAngle() / 10));
                        break;
                    case teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_SEARCH_THRE:
                        // サーチ精度と合致度が変更された場合
                        simpleResult.AppendFormat(StringResources.SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_THRESHOLD,
                            GetSharpSearchPrecisionText(shapeVsa.GetSearchPrecision()),
                            shapeVsa.GetScore());
                        break;
                    case teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_ANGLE_THRE:
                        // 回転イメージと合致度が変更された場合
                        simpleResult.AppendFormat(StringResources.SID_TEACH_SHAPE_VSA_CHANGE_ANGLE_THRESHOLD,
                            (shapeVsa.GetAngle() / 10),
                            shapeVsa.GetScore());
                        break;
                    case teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_SEARCH_ANGLE:
                        // サーチ精度と回転イメージが変更された場合
                        simpleResult.AppendFormat(StringResources.SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_ANGLE,
                            GetSharpSearchPrecisionText(shapeVsa.GetSearchPrecision()),
                            (shapeVsa.GetAngle() / 10));
                        break;
                    case teSHAPE_VSA_CHANGE_DETAILS.SHAPE_VSA_CHANGE_DETAIL_SEARCH_ANGLE_THRE:
                        // サーチ精度と回転イメージと合致度が変更された場合
                        simpleResult.AppendFormat(StringResources.SID_TEACH_SHAPE_VSA_CHANGE_SEARCH_ANGLE_THRESHOLD,
                            GetSharpSearchPrecisionText(shapeVsa.GetSearchPrecision()),
                            (shapeVsa.GetAngle() / 10),
                            shapeVsa.GetScore());
                        break;
                    // Any other change code leaves the summary empty while IsChanged stays true.
                    default:
                        break;
                }
            }

            // 詳細文を作成
            StringBuilder detailResult = new StringBuilder();

            // The detail text depends only on the tuning detail code, not on the change code.
            switch (details)
            {
                // The shape-specific DIFF text is used here, while the area builder uses its own
                // DIFF text.
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_WARNING_DIFF:
                    detailResult.Append(StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_DIFF_SHAPE);
                    break;
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_WARNING_UNDER:
                    detailResult.Append(StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_UNDER);
                    break;
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_WARNING_OVER:
                    detailResult.Append(StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_OVER);
                    break;
                // Only the shape builder handles NG_CANDIDATE; the area builder gives no text for
                // it.
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_CANDIDATE:
                    detailResult.Append(StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_CANDIDATE);
                    break;
                // These codes get no detail text; OK would be cleared by the result step anyway.
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK:
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_THRE:
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_OTHER:
                default:
                    break;
            }

            // メッセージを格納
            res.DetailMessage = detailResult.ToString();
            res.SimpleMessage = simpleResult.ToString();

            // 結果を格納
            if (teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK == details || !res.IsChanged)
            {
                res.ResultType = TatResultType.Sucsess;
                res.DetailMessage = string.Empty;
            }
            else if (teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK != details)
            {
                res.ResultType = TatResultType.Warning;
            }
            else
            {
                res.ResultType = TatResultType.Fail;
            }

            return res;
        }

        /// <summary>
        /// Maps the two known precision values to their localized labels; any other value gives an
        /// empty string, which formats as nothing inside the summary.
        /// </summary>
        private static string GetSharpSearchPrecisionText(teSHAPESEARCHPRECISION value)
        {
            switch (value)
            {
                case teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_ROBUST:
                    return StringResources.SID_VSA_SETTING_ROBUST;
                case teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_PRECISE:
                    return StringResources.SID_VSA_SETTING_PRECISE;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Area counterpart of MakeShapeResultString. It guards the same way, reads both thresholds
        /// from the colour or monochrome accessor, and formats a summary that quotes the lower
        /// bound, the upper bound or both, depending on the change code.
        /// </summary>
        public static TatMessage MakeAreaResultString(teTUNING_RESULT_DETAILS details, MessageType msgType)
        {
            // Starts as Fail with empty strings, which is what the guard returns below hand back.
            TatMessage res = new TatMessage
            {
                DetailMessage = string.Empty,
                IsChanged = false,
                SimpleMessage = string.Empty,
                ResultType = TatResultType.Fail,
            };

            // 値のチェック
            if (details < teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK ||
                teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_MASTER_AREA <= details)
            {
                // Uses the same range check as the shape builder: codes below OK and codes from
                // NG_MASTER_AREA upward stop here.
                return res;
            }

            // 登録イメージの設定を取得する
            teVSA_KIND vsaType;
            Int16 vsaIndex;
            // Kind and index come from one loaded accessor, so the threshold accessor below opens
            // the slot that belongs to the checked kind.
            using (RegisteredImageAccessor img = new RegisteredImageAccessor())
            {
                img.Load();
                vsaType = img.GetActiveVsaType();
                vsaIndex = img.GetVsaIndex();
            }

            // エリア計測かどうか判定
            if (teVSA_KIND.VSA_KIND_COLOR_AREA != vsaType && teVSA_KIND.VSA_KIND_MONOCHROME_AREA != vsaType)
            {
                return res;
            }

            // 閾値を取得
            uint hiThreshold = 0;
            uint lowThreshold = 0;
            // Only the two area kinds can reach this point because of the check above, so there is
            // no default case.
            switch (vsaType)
            {
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    // The index is set before Load, in the same order the shape accessor uses.
                    using (ColorAreaVsaAccessor areaVsa = new ColorAreaVsaAccessor())
                    {
                        areaVsa.SetIndex(vsaIndex);
                        areaVsa.Load();
                        hiThreshold = areaVsa.GetHiThreshold();
                        lowThreshold = areaVsa.GetLowThreshold();
                    }
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    using (MonoAreaVsaAccessor areaVsa = new MonoAreaVsaAccessor())
                    {
                        areaVsa.SetIndex(vsaIndex);
                        areaVsa.Load();
                        hiThreshold = areaVsa.GetHiThreshold();
                        lowThreshold = areaVsa.GetLowThreshold();
                    }
                    break;
            }

            // シンプル文を作成
            StringBuilder simpleResult = new StringBuilder();
            uint checkChangedResult = 0;
            // The area change check fills the change code through ref, the same way the shape
            // check does.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckAreaVsaSettingChanged(null, ref checkChangedResult));
            });
            // As in the shape builder, only the NONE code clears the flag; unmatched codes keep it
            // true and leave the summary empty.
            res.IsChanged = true;
            switch ((teAREA_VSA_CHANGE_DETAILS)checkChangedResult)
            {
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_NONE:
                    // No arguments are passed, so this text is used without any placeholders being
                    // filled.
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE);
                    res.IsChanged = false;
                    break;
                // Each HSV case picks the colour text when the colour area kind is active and the
                // V text for monochrome; the plain case without HSV uses one text for both kinds.
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_HSV
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_V);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_UPPER_STATE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_UPPER);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_UPPER_STATE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_UPPER
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_V_UPPER);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_UPPER_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_RANGE);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_UPPER_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_V_RANGE);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_UPPER_STATE_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_UPPER_RANGE);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_UPPER_STATE_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_HSV_UPPER_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_NONE_V_UPPER_RANGE);
                    break;
                // The plain THRESHOLD cases, like all THRESHOLD_L cases below, quote only
                // lowThreshold as their single argument.
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_UPPER:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UPPER,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UPPER:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_UPPER
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_UPPER,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_RANGE,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_RANGE,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_UPPER_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UPPER_RANGE,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UPPER_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_HSV_UPPER_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_V_UPPER_RANGE,
                        lowThreshold);
                    break;
                // The L family also quotes lowThreshold, in the same HSV-or-V and UPPER/RANGE
                // pattern as the cases above.
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_L:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_L:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_L_UPPER:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_UPPER,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_L_UPPER:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_UPPER
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_UPPER,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_L_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_RANGE,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_L_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_RANGE,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_L_UPPER_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_UPPER_RANGE,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_L_UPPER_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_HSV_UPPER_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_L_V_UPPER_RANGE,
                        lowThreshold);
                    break;
                // The U family quotes hiThreshold instead, using the same HSV-or-V and UPPER/RANGE
                // pattern.
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_U:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U,
                        hiThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_U:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V,
                        hiThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_U_UPPER:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_UPPER,
                        hiThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_U_UPPER:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_UPPER
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_UPPER,
                        hiThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_U_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_RANGE,
                        hiThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_U_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_RANGE,
                        hiThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_U_UPPER_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_UPPER_RANGE,
                        hiThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_U_UPPER_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_HSV_UPPER_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_U_V_UPPER_RANGE,
                        hiThreshold);
                    break;
                // The UL cases pass the upper bound first and then the lower. For example, hi 200
                // and low 50 fill placeholder 0 with 200 and placeholder 1 with 50.
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL,
                        hiThreshold,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UL:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V,
                        hiThreshold,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL_UPPER:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_UPPER,
                        hiThreshold,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UL_UPPER:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_UPPER
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_UPPER,
                        hiThreshold,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_RANGE,
                        hiThreshold,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UL_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_RANGE,
                        hiThreshold,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_THRESHOLD_UL_UPPER_RANGE:
                    simpleResult.AppendFormat(StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_UPPER_RANGE,
                        hiThreshold,
                        lowThreshold);
                    break;
                case teAREA_VSA_CHANGE_DETAILS.AREA_VSA_CHANGE_DETAIL_HSV_THRESHOLD_UL_UPPER_RANGE:
                    simpleResult.AppendFormat(teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType
                        ? StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_HSV_UPPER_RANGE
                        : StringResources.SID_TEACH_AREA_VSA_CHANGE_THRESHOLD_UL_V_UPPER_RANGE,
                        hiThreshold,
                        lowThreshold);
                    break;
                // Any other change code leaves the summary empty while IsChanged stays true.
                default:
                    break;
            }

            // 詳細文を作成
            StringBuilder detailResult = new StringBuilder();

            // The area texts for DIFF, UNDER and OVER are separate from the shape texts;
            // NG_CANDIDATE is not listed, so it falls to default and gets no detail text here.
            switch (details)
            {
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_WARNING_DIFF:
                    detailResult.Append(StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_DIFF_AREA);
                    break;
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_WARNING_UNDER:
                    detailResult.Append(StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_UNDER_AREA);
                    break;
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_WARNING_OVER:
                    detailResult.Append(StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_OVER_AREA);
                    break;
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK:
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_THRE:
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_OTHER:
                default:
                    break;
            }

            // メッセージを格納
            res.DetailMessage = detailResult.ToString();
            res.SimpleMessage = simpleResult.ToString();

            // 結果を格納
            if (teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK == details || !res.IsChanged)
            {
                res.ResultType = TatResultType.Sucsess;
                res.DetailMessage = string.Empty;
            }
            else if (teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_OK != details)
            {
                res.ResultType = TatResultType.Warning;
            }
            else
            {
                res.ResultType = TatResultType.Fail;
            }

            return res;
        }

        /// <summary>
        /// Failure message for the area kinds: the summary is always the cannot-register text, and
        /// the detail text comes from the detail code and, for some codes, from whether the colour
        /// or monochrome kind is active.
        /// </summary>
        private static TatMessage MakeAreaFailedString(teTUNING_RESULT_DETAILS details, MessageType msgType)
        {
            TatMessage res = new TatMessage
            {
                DetailMessage = string.Empty,
                IsChanged = false,
                SimpleMessage = string.Empty,
                ResultType = TatResultType.Fail,
            };

            // 登録イメージの設定を取得する
            teVSA_KIND vsaType;
            // Only the kind is needed here, to choose between HSV and V texts.
            using (RegisteredImageAccessor img = new RegisteredImageAccessor())
            {
                img.Load();
                vsaType = img.GetActiveVsaType();
            }

            // 失敗の場合
            res.SimpleMessage = StringResources.SID_MSG_TAT_TUNING_RESULT_CANNOT_REGIST;
            // NG_MASTER_AREA, which the result builders reject, gets its own explanation on this
            // failure path.
            switch (details)
            {
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_MASTER_AREA:
                    res.DetailMessage = StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_MASTER_AREA;
                    break;
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_OK_AREA:
                    res.DetailMessage = StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_OK_AREA_POPUP;
                    break;
                // Uses the HSV text for a colour area and the V text for a monochrome area.
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_OKNG_ONLY_THRE:
                    res.DetailMessage = (teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType)
                        ? StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_HSV_POPUP_ONLY_THRE
                        : StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_V_POPUP_ONLY_THRE;
                    break;
                // Every other detail code gets the general HSV or V warning text, chosen the same
                // way as the case above.
                default:
                    res.DetailMessage = (teVSA_KIND.VSA_KIND_COLOR_AREA == vsaType)
                        ? StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_HSV
                        : StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_WARNING_V;
                    break;
            }

            // ResultType stays Fail and IsChanged stays false from the initializer.
            return res;
        }

        /// <summary>
        /// Failure message for the shape kind. No accessor is opened, because the text depends only
        /// on the detail code.
        /// </summary>
        private static TatMessage MakeShapeFailedString(teTUNING_RESULT_DETAILS details, MessageType msgType)
        {
            TatMessage res = new TatMessage
            {
                DetailMessage = string.Empty,
                IsChanged = false,
                SimpleMessage = string.Empty,
                ResultType = TatResultType.Fail,
            };

            // 失敗の場合
            res.SimpleMessage = StringResources.SID_MSG_TAT_TUNING_RESULT_CANNOT_REGIST;
            switch (details)
            {
                // These three codes share one popup text.
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_NO_IMAGE:
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_OK_OR_NG_ONLY_CONFRICT:
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_OK_OR_NG_ONLY_CANDIDATE:
                    res.DetailMessage = StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_OK_OR_NG_ONLY_CANDIDATE_POPUP;
                    break;
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_THRE:
                case teTUNING_RESULT_DETAILS.TUNING_RESULT_DETAIL_NG_CANDIDATE:
                // NG_THRE, NG_CANDIDATE and every unlisted code fall back to the candidate text,
                // so no failure leaves the detail empty.
                default:
                    res.DetailMessage = StringResources.SID_MSG_TAT_TUNING_RESULT_DETAIL_NG_CANDIDATE;
                    break;
            }

            return res;
        }
    }
}
