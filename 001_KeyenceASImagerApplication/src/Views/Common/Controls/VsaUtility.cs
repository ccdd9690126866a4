/*
 * Static helpers for views that work with software tools (VSAs). They count tools and check
 * whether more can be added, turn raw camera pixel buffers into GDI+ images, and build tool names
 * and icons. They also read per-tool judgment results and turn registration status bits into
 * warning dialogs or message strings. No state is kept between calls, and the methods that read
 * tool settings create and load their own accessors, so results follow the settings at the moment
 * of the call. In the per-tool status words, bit 0x1 drives the shape messages and bit 0x2 the
 * area messages, and the tool at LogicCtrl.POS_VSA_INDEX is reported apart from the numbered
 * tools.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// VSAのUtility
    /// ※名前空間と別名
    /// </summary>
    internal static class VsaUtility
    {
        /// <summary>
        /// VSA があるか
        /// </summary>
        /// <returns>あり・なし</returns>
        public static bool HaveVsa()
        {
            //VSA数設定
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            // Settings are loaded before the count is read. Any count of one or more valid tools
            // returns true.
            vsaSetting.Load();

            //使用VSA数を取得
            return 0 < vsaSetting.GetValidVsaCount();
        }

        /// <summary>
        /// 位置VSAを除いているソフトウェアツールがあるか
        /// </summary>
        /// <returns>あり・なし</returns>
        public static bool HaveVsaExceptPosition()
        {
            //VSA数を取得する
            VsaSettingAccessor vsaSettingAccessor = new VsaSettingAccessor();
            vsaSettingAccessor.Load();
            short validVsaCount = vsaSettingAccessor.GetValidVsaCount();

            // Zero valid tools gives false and two or more give true. With exactly one, the result
            // depends on whether that one is the position tool.
            if (validVsaCount < 1)
            {
                //1つもソフトウェアツールがなかった場合
                return false;
            }

            if (1 < validVsaCount)
            {
                //2つ以上ソフトウェアツールがあった場合
                return true;
            }

            //1つしかない場合、位置ツールかどうか判断する
            PositionVsaAccessor positionVsaAccessor = new PositionVsaAccessor();
            positionVsaAccessor.Load();

            //有効ではないソフトウェアツールであれば、位置ツールではない
            return !positionVsaAccessor.GetValid();
        }

        /// <summary>
        /// 位置VSAを追加できるか
        /// </summary>
        /// <returns>追加できるか</returns>
        public static bool CanAddPositionVsa()
        {
            //追加しているかどうか
            PositionVsaAccessor positionVsaAccessor = new PositionVsaAccessor();
            positionVsaAccessor.Load();
            // Adding a position tool is only allowed while the position tool is not valid.
            return !positionVsaAccessor.GetValid();
        }

        /// <summary>
        /// 位置VSA以外のVSAを追加できるか
        /// </summary>
        /// <returns>追加できるか</returns>
        public static bool CanAddVsaExceptPosition()
        {
            //最大数と、追加済みの数を元に、位置ツール以外が指定数以内に収まっているかを判断する
            VsaSettingAccessor vsaSettingAccessor = new VsaSettingAccessor();
            vsaSettingAccessor.Load();

            //VSA最大数を取得する
            int maxVsaCount = vsaSettingAccessor.GetMaxVsaCount() - 1;

            PositionVsaAccessor positionVsaAccessor = new PositionVsaAccessor();
            positionVsaAccessor.Load();

            //位置ツール以外のVSAを追加しているかどうか
            short validVsaCount = vsaSettingAccessor.GetValidVsaCount();
            // One slot of the maximum is held back by the -1 above, and a valid position tool is
            // not counted. Example: with a maximum of 10 there are 9 slots; 6 valid tools
            // including the position tool count as 5, and 5 < 9 gives true.
            if (positionVsaAccessor.GetValid())
            {
                --validVsaCount;
            }
            return validVsaCount < maxVsaCount;
        }

        /// <summary>
        /// Mono画像を取得
        /// </summary>
        public static Image GetImageMono(short width
            , short height
            , short bytePerPixel
            , IntPtr scan0)
        {
            Bitmap image = new Bitmap(width, height
                , PixelFormat.Format8bppIndexed);
            // The bitmap stays locked while CopyMemory writes into bitmapData.Scan0, and
            // UnlockBits commits the bytes. The byte count is width*height*bytePerPixel, for
            // example 640*480*1 = 307200.
            BitmapData bitmapData = image.LockBits(
                new Rectangle(0, 0, width, height)
                , ImageLockMode.ReadWrite
                , PixelFormat.Format8bppIndexed);

            //Bitmapは下からデータが格納されているため
            CopyMemory(bitmapData.Scan0
                , scan0
                , width * height * bytePerPixel);

            //アンロック
            image.UnlockBits(bitmapData);

            //パレットを
            ColorPalette palette = image.Palette;
            // An 8bpp indexed bitmap has 256 palette entries, so index i becomes gray (i, i, i): 0
            // is black, 255 is white and 128 is mid gray.
            for (Int32 i = 0; i < palette.Entries.Length; i++)
            {
                int palletteValue = i;

                palette.Entries[i] = Color.FromArgb(palletteValue
                    , palletteValue
                    , palletteValue);
            }
            // Image.Palette returns a copy, so the edited palette only takes effect once it is
            // assigned back.
            image.Palette = palette;

            return image;
        }

        /// <summary>
        /// Color画像を取得
        /// </summary>
        public static Image GetImageColor(short width
            , short height
            , short bytePerPixel
            , IntPtr scan0)
        {
            // In RGB565 each pixel takes 2 bytes, so bytePerPixel is expected to be 2. For
            // example, 640 x 480 x 2 gives 614400 bytes copied.
            // Mono's GDI+ can neither lock nor draw a 16bpp RGB565 bitmap, so the pixels are widened
            // to 32bpp RGB here, row for row as they are stored.
            Bitmap image = new Bitmap(width, height
                , PixelFormat.Format32bppRgb);
            BitmapData bitmapData = image.LockBits(
                new Rectangle(0, 0, width, height)
                , ImageLockMode.ReadWrite
                , PixelFormat.Format32bppRgb);

            // The byte count is halved so that each short holds one 16-bit pixel, for example
            // 640*480*2/2 = 307200 elements.
            short[] rgb565 = new short[width * height * bytePerPixel / 2];
            Marshal.Copy(scan0, rgb565, 0, rgb565.Length);
            int[] rgb = new int[width * height];
            // The loop stops at the shorter array, so a buffer smaller than width*height shorts is
            // never read past its end.
            for (int i = 0; i < rgb.Length && i < rgb565.Length; i++)
            {
                // Going through ushort keeps pixels with the top bit set (red of 16 or more) from
                // sign-extending, which would feed 1 bits into the shifts.
                int p = (ushort)rgb565[i];
                // Shifts bind more loosely than * and /, so each field is scaled to 0..255 before
                // it moves into place. Example: 0xF800 gives red 31*255/31 = 255, so 0xFF0000. A
                // red field of 16 gives 16*255/31 = 131 because of integer truncation. Green has 6
                // bits and is therefore divided by 63.
                rgb[i] = (((p >> 11) & 0x1F) * 255 / 31 << 16) | (((p >> 5) & 0x3F) * 255 / 63 << 8) | ((p & 0x1F) * 255 / 31);
            }
            // A 32bpp row is exactly width*4 bytes, which is already 4-byte aligned, so the flat
            // int array lines up with the bitmap rows.
            Marshal.Copy(rgb, 0, bitmapData.Scan0, rgb.Length);

            image.UnlockBits(bitmapData);

            return image;
        }

        /// <summary>
        /// シャッタースピードを取得
        /// </summary>
        /// <param name="exposureTime">露光時間</param>
        /// <returns>シャッタースピード文字列</returns>
        public static string GetShutterSpeed(UInt32 exposureTime)
        {
            //露光時間に2000f で割ると シャッタースピード[μs] となる
            float shutterTime = (float)exposureTime / 2000f;

            // Example: 3000 / 2000 = 1.5, formatted as "1.50" with two decimals using the current
            // culture's decimal separator.
            return shutterTime.ToString("0.00");
        }

        /// <summary>
        /// ソフトウェアツール名を取得する
        /// </summary>
        public static string GetVsaNameForView(short no
            , teVSA_KIND type
            , string name)
        {
            //ソフトウェアツールの名前文字列
            string vsaNameFormat = "";
            // Example: name "Tool" of shape kind becomes "Tool(" + shape type name + ")". The
            // format resource then gets no and that text as its two arguments. An unknown kind
            // leaves the text empty even when a name is given, but a non-position tool is still
            // numbered.
            string vsaTypeName = GetVsaTypeNameForView(type);

            if (vsaTypeName != string.Empty)
            {
                vsaNameFormat = FormatVsaName(name, vsaTypeName);
            }

            //位置ツールの場合は、番号を付けない
            return type == teVSA_KIND.VSA_KIND_POS
                ? vsaNameFormat
                : string.Format(Properties.StringResources.SID_SING_TOOL_NAME_JPN
                      , no
                      , vsaNameFormat);
        }

        /// <summary>
        /// ソフトウェアツール名を取得する
        /// </summary>
        public static string GetVsaTypeNameForView(teVSA_KIND type)
        {
            // VSA_KIND_NONE and any other unlisted kind return string.Empty, which
            // GetVsaNameForView reads as having no type name.
            switch (type)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    return StringResources.SID_STEP_POS_POSITION;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    return StringResources.SID_VSA_SETTING_NAME;
                case teVSA_KIND.VSA_KIND_COUNT:
                    return StringResources.SID_VSA_SETTING_COUNT;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    return StringResources.SID_VSA_SETTING_COLOR_AREA;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    return StringResources.SID_VSA_SETTING_MONO_AREA;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// VSA種別に応じた画像を取得
        /// </summary>
        /// <param name="type">ソフトウェアツールアイコンタイプ</param>
        public static Bitmap GetVsaIconImage(teVSA_KIND type)
        {
            // NONE and any kind not listed both fall back to the unknown-tool icon.
            switch (type)
            {
                case teVSA_KIND.VSA_KIND_NONE:
                    //不明
                    return Resources.Tool_Unknown;
                case teVSA_KIND.VSA_KIND_POS:
                    //位置
                    return Resources.Tool_Position;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    //図形
                    return Resources.Tool_Shape;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    //面積(カラー)
                    return Resources.Tool_ColorArea;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    //面積(単色)
                    return Resources.Tool_MonochromeArea;
                case teVSA_KIND.VSA_KIND_COUNT:
                    //図数え
                    return Resources.Tool_Count;
                default:
                    //上記以外
                    return Resources.Tool_Unknown;
            }
        }

        public static teVECTORAREAITEM_EX ConvertVectorAreaItemTypeEx(teVECTORAREAITEM eType)
        {
            // Same as the two-argument overload with maximumOn set to false.
            return ConvertVectorAreaItemTypeEx(eType, false);
        }

        public static teVECTORAREAITEM_EX ConvertVectorAreaItemTypeEx(teVECTORAREAITEM eType, bool maximumOn)
        {
            // When maximumOn is set it overrides eType entirely.
            if (maximumOn)
            {
                return teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON;
            }

            // Any eType other than rectangle, circle or ellipse is returned as
            // VECTORAREAITEM_EX_MAX.
            teVECTORAREAITEM_EX eTypeEx = teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAX;

            switch (eType)
            {
                case teVECTORAREAITEM.VECTORAREAITEM_RECTANGLE:
                    eTypeEx = teVECTORAREAITEM_EX.VECTORAREAITEM_EX_RECTANGLE;
                    break;
                case teVECTORAREAITEM.VECTORAREAITEM_CIRCLE:
                    eTypeEx = teVECTORAREAITEM_EX.VECTORAREAITEM_EX_CIRCLE;
                    break;
                case teVECTORAREAITEM.VECTORAREAITEM_ELLIPSE:
                    eTypeEx = teVECTORAREAITEM_EX.VECTORAREAITEM_EX_ELLIPSE;
                    break;
            }

            return eTypeEx;
        }

        /// <summary>
        /// ソフトウェアツール名を、メッセージに沿う形に整形する
        /// </summary>
        /// <param name="name">ソフトウェアツール名</param>
        /// <param name="typeName">ソフトウェアツール種別名</param>
        /// <returns>ソフトウェアツール名文字列</returns>
        private static string FormatVsaName(string name, string typeName)
        {
            //名前が付いていない場合は型名の部分を返す
            return name != string.Empty
                ? name + "(" + typeName + ")"
                : typeName;
        }

        #region Memory

        /// <summary>
        /// Copies size bytes from src to dst through a temporary managed array, so each call also
        /// allocates size bytes on the managed heap.
        /// </summary>
        public static void CopyMemory(IntPtr dst, IntPtr src, Int32 size)
        {
            Byte[] managedArray = new Byte[size];

            Marshal.Copy(src, managedArray, 0, size);
            Marshal.Copy(managedArray, 0, dst, size);
        }

        public static IntPtr CopyMemory(IntPtr src, Int32 size)
        {
            // The block comes from AllocHGlobal and belongs to the caller, who must release it
            // with FreeMemory.
            IntPtr dst = Marshal.AllocHGlobal(size);
            CopyMemory(dst, src, size);
            return dst;
        }

        public static void CopyMemory(Byte[] dst, IntPtr src, Int32 size)
        {
            // dst must hold at least size bytes, or Marshal.Copy throws.
            Marshal.Copy(src, dst, 0, size);
        }

        public static Byte[] CopyMemoryByteArray(IntPtr src, Int32 size)
        {
            Byte[] dst = new Byte[size];

            Marshal.Copy(src, dst, 0, size);

            return dst;
        }

        public static void CopyMemoryByteArray(Byte[] src, IntPtr dst, Int32 size)
        {
            // Copies in the opposite direction from the one-argument form above: managed src into
            // unmanaged dst.
            Marshal.Copy(src, 0, dst, size);
        }

        public static void FreeMemory(IntPtr dst)
        {
            // Only for blocks obtained from AllocHGlobal, such as the one returned by
            // CopyMemory(src, size).
            Marshal.FreeHGlobal(dst);
        }

        #endregion Memory

        #region 判定結果

        /// <summary>
        /// ソフトウェアツールの判定結果取得
        /// </summary>
        public static teSENSORJUDGERESULT GetJudgmentResult(short vsaNo)
        {
            // When the running accessor cannot be used, INVALID is returned without creating one.
            if (!Program.IsValidRunningAccessor)
            {
                return teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID;
            }

            // The using block disposes the accessor once the result has been read.
            using (RunningInfoAccessor ac = new RunningInfoAccessor())
            {
                ac.SetInfoTypes(15u, false);
                ac.Load();

                return GetJudgmentResult(vsaNo, ac);
            }
        }

        public static teSENSORJUDGERESULT GetJudgmentResult(short vsaNo
            , RunningInfoAccessor runningInfoAc)
        {
            // While the running info reports that it is waiting for a trigger, INVALID is returned
            // whatever GetJudge would give.
            if (runningInfoAc.GetWaitForTriggerFlg())
            {
                return teSENSORJUDGERESULT.SENSORJUDGERESULT_INVALID;
            }

            return runningInfoAc.GetJudge(vsaNo);
        }

        #endregion 判定結果

        /// <summary>
        /// Tatに対応しているツールが1つ以上有効になっているかを返します
        /// </summary>
        public static bool HasTatValidVsa()
        {
            using (VsaSettingAccessor vsaSettingAccessor = new VsaSettingAccessor())
            {
                vsaSettingAccessor.Load();
                short vsaCount = vsaSettingAccessor.GetMaxVsaCount();

                VsaSettingChecker checker = VsaSettingChecker.CreateInstance();
                // Scans indexes 0 to max-1 and returns at the first valid tool the checker
                // accepts. A maximum of 0 gives false.
                for (short i = 0; i < vsaCount; ++i)
                {
                    if (vsaSettingAccessor.GetValid(i)
                        && checker.IsTatValidVsa(vsaSettingAccessor, i))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 各バッファの登録ステータスを更新する
        /// </summary>
        public static bool UpdateRegistStatus()
        {
            // succeeded becomes true only when avlcGetRegistStatus and its verification both
            // complete inside the handler. Any path that fails before that leaves it false.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetRegistStatus());
                succeeded = true;
            });

            return succeeded;
        }

        /// <summary>
        /// 登録ステータスの警告を表示する
        /// </summary>
        public static void ShowAllRegistStatusWarnings(RegistStatusAccessor registStatus)
        {
            // passActiveIndex is false, so every index is checked, including the active tool.
            ShowAllRegistStatusWarnings(registStatus, false);
        }

        private static void ShowRegistStatusWarning(string warningStr)
        {
            // All registration warnings share the application name as title, an OK button and the
            // exclamation icon.
            AppCtrl.ShowMessageBox(warningStr
                                 , StringResources.SID_APPLICATION_NAME
                                 , MessageBoxButtons.OK
                                 , MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 登録ステータスの警告を表示する
        /// </summary>
        /// <param name="registStatus">登録ステータス</param>
        /// <param name="passActiveIndex">必要に応じて、現在movingcheck中のindexを除外する</param>
        public static void ShowAllRegistStatusWarnings(RegistStatusAccessor registStatus, bool passActiveIndex)
        {
            // If no warning exists at all, nothing is shown, not even the light-adjust warning.
            if (!registStatus.GetExistWarning())
            {
                return;
            }

            // The light-adjust warning comes first and depends only on the master status.
            ShowMasterRegistStatusLightAdjustWarning(registStatus);

            // 形の警告があるかどうかと、それの表示対象の番号のリストの組
            bool posVsaShapeShortageWarning = false;
            List<short> otherVsaShapeShortageWarning = new List<short>();
            // 面積の警告があるかどうかと、それの表示対象の番号のリストの組
            bool posVsaAreaShortageWarning = false;
            List<short> otherVsaAreaShortageWarning = new List<short>();

            // 有効無効に関わらず警告が表示できるように
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();
            // Every index up to VSA_MAX_NUM is checked, valid or not.
            for (short index = 0; index != LogicCtrl.VSA_MAX_NUM; ++index)
            {
                // With passActiveIndex set, the active tool's own bits are left out of both lists.
                if (passActiveIndex && vsaSetting.GetActiveVsaIndex() == index) 
                {
                    continue;
                }

                UInt16 vsaStatus = registStatus.GetVsaStatus(index);
                // Example: status 3 at index 2 puts 2 in both the shape list and the area list.
                // Status 1 at the position index only sets the position shape flag.
                if ((vsaStatus & 1) != 0)
                {
                    if (index == LogicCtrl.POS_VSA_INDEX)
                    {
                        posVsaShapeShortageWarning = true;
                    }
                    else
                    {
                        otherVsaShapeShortageWarning.Add(index);
                    }
                }

                if ((vsaStatus & 2) != 0)
                {
                    if (index == LogicCtrl.POS_VSA_INDEX)
                    {
                        posVsaAreaShortageWarning = true;
                    }
                    else
                    {
                        otherVsaAreaShortageWarning.Add(index);
                    }
                }
            }

            // At most one dialog is shown for each kind, shape before area, and each lists every
            // affected tool.
            if (posVsaShapeShortageWarning || (otherVsaShapeShortageWarning.Count != 0))
            {
                ShowRegistStatusWarning(
                    string.Format(StringResources.SID_MSG_WARNING_REGIST_SHAPE_FOR_SET_MASTER
                                  , FormatWarningVsas(posVsaShapeShortageWarning, otherVsaShapeShortageWarning)));
            }

            if (posVsaAreaShortageWarning || (otherVsaAreaShortageWarning.Count != 0))
            {
                ShowRegistStatusWarning(
                    string.Format(StringResources.SID_MSG_WARNING_REGIST_AREA_FOR_SET_MASTER
                                  , FormatWarningVsas(posVsaAreaShortageWarning, otherVsaAreaShortageWarning)));
            }
        }

        /// <summary>
        /// 背景画像レジストステータスを確認してScrollX/Yの警告の必要があれば描画する
        /// </summary>
        /// <param name="registStatus">レジストステータス</param>
        public static void ShowAreaRegistStatusWarningsForPictureSize(RegistStatusAccessor registStatus)
        {
            if (!registStatus.GetExistWarning())
            {
                return;
            }

            // As in ShowAllRegistStatusWarnings, light adjust is checked first and only after a
            // warning exists.
            ShowMasterRegistStatusLightAdjustWarning(registStatus);

            //位置ソフトウェアツールの警告があるかどうか
            bool posVsaAreaShortageWarning = false;
            //その他のソフトウェアツールの警告があるかどうか
            List<short> otherVsaAreaShortageWarning = new List<short>();

            //有効無効に関わらず警告が表示できるように
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            vsaSetting.Load();
            for (short index = 0; index != LogicCtrl.VSA_MAX_NUM; ++index)
            {
                UInt16 vsaStatus = registStatus.GetVsaStatus(index);
                // Only the area bit is considered here. The shape bit is ignored.
                if ((vsaStatus & 2) != 0)
                {
                    //面積ソフトウェアツールではなかった場合は警告対象外
                    bool haveWarning = false;
                    // Only color-area and mono-area tools whose vector type is MAXIMUM_ON count.
                    // Any other kind leaves haveWarning false even when the bit is set.
                    switch (vsaSetting.GetType(index))
                    {
                        case teVSA_KIND.VSA_KIND_COLOR_AREA:
                            // Each accessor is disposed at the end of its using block.
                            using (ColorAreaVsaAccessor colorAreaVsa = new ColorAreaVsaAccessor())
                            {
                                colorAreaVsa.SetIndex(index);

                                colorAreaVsa.Load();

                                haveWarning = colorAreaVsa.GetVectorType()
                                  == teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON;
                            }
                            break;
                        case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                            using (MonoAreaVsaAccessor monoAreaVsa = new MonoAreaVsaAccessor())
                            {
                                monoAreaVsa.SetIndex(index);
                                monoAreaVsa.Load();
                                haveWarning = monoAreaVsa.GetVectorType()
                                   == teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON;
                            }
                            break;
                    }

                    if (haveWarning)
                    {
                        if (index == LogicCtrl.POS_VSA_INDEX)
                        {
                            posVsaAreaShortageWarning = true;
                        }
                        else
                        {
                            otherVsaAreaShortageWarning.Add(index);
                        }
                    }
                }
            }

            // A single dialog lists all area tools that qualify.
            if (posVsaAreaShortageWarning || (otherVsaAreaShortageWarning.Count != 0))
            {
                ShowRegistStatusWarning(
                    string.Format(StringResources.SID_MSG_WARNING_REGIST_AREA_FOR_SET_MASTER
                                  , FormatWarningVsas(posVsaAreaShortageWarning, otherVsaAreaShortageWarning)));
            }
        }

        /// <summary>
        /// Example: posVsa true and others [1, 3] gives two lines joined by "\n". The first is the
        /// position label; the second is the prefix followed by 1 and 3, each formatted and joined
        /// by the separator. With nothing to report the result is an empty string.
        /// </summary>
        private static string FormatWarningVsas(bool posVsa, List<short> otherVsas)
        {
            List<string> components = new List<string>();
            if (posVsa)
            {
                components.Add(StringResources.SID_REGIST_WARNING_VSA_POSITION);
            }
            if (otherVsas.Count != 0)
            {
                components.Add(StringResources.SID_REGIST_WARNING_VSA_PREFIX
                               + string.Join(StringResources.SID_REGIST_WARNING_VSA_NO_SEPARATOR
                                             , otherVsas.ConvertAll((index) =>
                                             {
                                                 return string.Format(StringResources.SID_REGIST_WARNING_VSA_NO_FORMAT
                                                                      , index);
                                             }).ToArray()));
            }

            return string.Join("\n", components.ToArray());
        }

        public static void ShowMasterRegistStatusLightAdjustWarning(RegistStatusAccessor registStatus)
        {
            // Bit 0x1 of the master status triggers the light-adjust message.
            if ((registStatus.GetMasterStatus() & 1u) != 0u)
            {
                ShowRegistStatusWarning(StringResources.SID_MSG_WARNING_REGIST_LIGHT_ADJUST);
            }
        }

        /// <summary>
        /// 各ビューに共通のレジストステータス情報を更新する
        /// </summary>
        /// <remarks>背景View Tatタブは追加の処理が必要なため、この関数は使わない</remarks>
        public static void ShowVsaRegistStatusWarnings(RegistStatusAccessor registStatus, short vsaIndex)
        {
            // Dialogs appear in order: light adjust, position shape, target shape, target area.
            ShowMasterRegistStatusLightAdjustWarning(registStatus);

            // The position check is skipped when the target is the position tool itself, because
            // the target shape check below tests that same bit.
            if ((vsaIndex != LogicCtrl.POS_VSA_INDEX)
                && ((registStatus.GetVsaStatus((short)LogicCtrl.POS_VSA_INDEX) & 1) != 0))
            {
                ShowRegistStatusWarning(StringResources.SID_MSG_WARNING_REGIST_POS);
            }

            ShowVsaRegistStatusShortShapeWarning(registStatus, vsaIndex);
            ShowVsaRegistStatusShortAreaWarning(registStatus, vsaIndex);
        }

        /// <summary>
        /// Returns false when any of the position, shape or area messages was shown. The
        /// light-adjust warning does not affect the result, and each message is its own dialog.
        /// </summary>
        public static bool ShowVsaRegistStatusWarningsForToolAutoTuning(RegistStatusAccessor registStatus, short vsaIndex)
        {
            bool result = true;

            ShowMasterRegistStatusLightAdjustWarning(registStatus);

            if ((vsaIndex != LogicCtrl.POS_VSA_INDEX)
                && ((registStatus.GetVsaStatus((short)LogicCtrl.POS_VSA_INDEX) & 1) != 0))
            {
                ShowRegistStatusWarning(StringResources.SID_MSG_WARNING_REGIST_POS_FOR_TAT);
                result = false;
            }

            if ((registStatus.GetVsaStatus(vsaIndex) & 1) != 0)
            {
                ShowRegistStatusWarning(StringResources.SID_MSG_WARNING_REGIST_SHAPE_FOR_TAT);
                result = false;
            }

            if ((registStatus.GetVsaStatus(vsaIndex) & 2) != 0)
            {
                ShowRegistStatusWarning(StringResources.SID_MSG_WARNING_REGIST_AREA_FOR_TAT);
                result = false;
            }

            return result;
        }

        public static string GetMasterRegistStatusLightAdjustWarning(RegistStatusAccessor registStatus)
        {
            // String form of the light-adjust check. It returns empty when the bit is clear, so
            // callers can test for empty.
            return (registStatus.GetMasterStatus() & 1u) != 0u
                ? StringResources.SID_MSG_WARNING_REGIST_LIGHT_ADJUST
                : string.Empty;
        }

        /// <summary>
        /// ソフトウェアツール登録情報の登録ステータス位置VSA警告を表示
        /// </summary>
        /// <remarks>
        /// 【注意】
        /// ソフトビュー（登録形状）画面以外を操作した場合には、必要に応じて
        /// 作成画像取得を実行し、登録ステータスの最新化と登録画像の略称図
        /// を再作成して下さい。
        /// </remarks>
        public static string GetVsaRegistStatusShortPosWarning(RegistStatusAccessor registStatus, short vsaIndex)
        {
            // Returns the same text the auto-tuning path shows for a position shape shortage, or
            // empty.
            return (vsaIndex != LogicCtrl.POS_VSA_INDEX)
                   && ((registStatus.GetVsaStatus((short)LogicCtrl.POS_VSA_INDEX) & 1) != 0)
                ? StringResources.SID_MSG_WARNING_REGIST_POS_FOR_TAT
                : string.Empty;
        }

        public static string GetVsaRegistStatusShortShapeWarning(RegistStatusAccessor registStatus, short vsaIndex)
        {
            // An index of 255 returns empty without reading the status.
            return ((255 != vsaIndex)
                    && ((registStatus.GetVsaStatus(vsaIndex) & 1) != 0))
                ? StringResources.SID_MSG_WARNING_REGIST_SHAPE
                : string.Empty;
        }

        public static string GetVsaRegistStatusShortAreaWarning(RegistStatusAccessor registStatus, short vsaIndex)
        {
            return (255 != vsaIndex)
                && ((registStatus.GetVsaStatus(vsaIndex) & 2) != 0)
                ? StringResources.SID_MSG_WARNING_REGIST_AREA
                : string.Empty;
        }

        public static void ShowVsaRegistStatusShortShapeWarning(RegistStatusAccessor registStatus, short vsaIndex)
        {
            // Dialog form of GetVsaRegistStatusShortShapeWarning, with the same 255 exclusion.
            if ((255 != vsaIndex)
                && ((registStatus.GetVsaStatus(vsaIndex) & 1) != 0))
            {
                ShowRegistStatusWarning(StringResources.SID_MSG_WARNING_REGIST_SHAPE);
            }
        }

        public static void ShowVsaRegistStatusShortAreaWarning(RegistStatusAccessor registStatus, short vsaIndex)
        {
            // Dialog form of GetVsaRegistStatusShortAreaWarning, with the same 255 exclusion.
            if ((255 != vsaIndex)
                && ((registStatus.GetVsaStatus(vsaIndex) & 2) != 0))
            {
                ShowRegistStatusWarning(StringResources.SID_MSG_WARNING_REGIST_AREA);
            }
        }

        public static void ShowOverMemoryError()
        {
            // Uses the same dialog style as the registration warnings.
            ShowRegistStatusWarning(StringResources.SID_MSG_WARNING_REGIST_MEMORY_OVER);
        }
    }
}
