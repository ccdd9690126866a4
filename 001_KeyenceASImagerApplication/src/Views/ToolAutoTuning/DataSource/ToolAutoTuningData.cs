/*
 * Holds one tool's auto-tuning settings in a private struct, _current, whose fields the public
 * properties read and write directly. Two setters do more than store a value. Setting
 * HiThresholdType also derives EnableUpperThresholdLimit and MaxValue, and setting
 * IsSettingChanged keeps the previous flag in IsSettingChangedOld. The object also owns a fixed
 * array of RegressionPicture slots. PictureClear disposes them and empties the slots while keeping
 * the array. Dispose disposes them and then drops the array.
 */
using System;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust;
using Keyence.AS.ImagerApplication.Factories;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource
{
    public class ToolAutoTuningData : IDisposable
    {
        /// <summary>
        /// Length of the Picture array that the constructor allocates; registered pictures occupy
        /// these slots.
        /// </summary>
        public const int MAX_PICTURE_NUM = 24;

        /// <summary>
        /// Being a struct, the fields live inline in _current, so each property updates this
        /// instance's copy and no separate object.
        /// </summary>
        private struct Member
        {
            internal short Index;
            internal short VsaNo;
            internal string ToolName;
            internal teVSA_KIND VsaKind;
            internal ushort Score;
            internal int CurrentScore;
            internal ushort DetectCount;
            internal bool EnableUpperCountLimit;
            internal byte LowerWorkCount;
            internal byte UpperWorkCount;
            internal int MinValue;
            internal int MaxValue;
            internal bool EnableUpperThresholdLimit;
            internal UInt32 LowThreshold;
            internal UInt32 HiThreshold;
            internal teHITHRESHOLDSETTING HiThresholdType;
            internal RegressionPicture[] Picture;
            internal CameraVersion CameraVer;
            internal bool IsTuningFromFile;
            internal bool IsSettingChanged;
            internal bool IsSettingChangedOld;
        }

        private Member _current;

        public short Index
        {
            get { return _current.Index; }
            set { _current.Index = value; }
        }

        public short VsaNo
        {
            get { return _current.VsaNo; }
            set { _current.VsaNo = value; }
        }

        public string ToolName
        {
            get { return _current.ToolName; }
            set { _current.ToolName = value; }
        }

        public teVSA_KIND VsaKind
        {
            get { return _current.VsaKind; }
            set { _current.VsaKind = value; }
        }

        public ushort Score
        {
            get { return _current.Score; }
            set { _current.Score = value; }
        }

        public int CurrentScore
        {
            get { return _current.CurrentScore; }
            set { _current.CurrentScore = value; }
        }

        public ushort DetectCount
        {
            get { return _current.DetectCount; }
            set { _current.DetectCount = value; }
        }

        public bool EnableUpperCountLimit
        {
            get { return _current.EnableUpperCountLimit; }
            set { _current.EnableUpperCountLimit = value; }
        }

        public byte LowerWorkCount
        {
            get { return _current.LowerWorkCount; }
            set { _current.LowerWorkCount = value; }
        }

        public byte UpperWorkCount
        {
            get { return _current.UpperWorkCount; }
            set { _current.UpperWorkCount = value; }
        }
        
        public bool EnableUpperThresholdLimit
        {
            get { return _current.EnableUpperThresholdLimit; }
            set { _current.EnableUpperThresholdLimit = value; }
        }

        public UInt32 LowThreshold
        {
            get { return _current.LowThreshold; }
            set { _current.LowThreshold = value; }
        }

        public UInt32 HiThreshold
        {
            get 
            {
                return _current.HiThreshold;
            }

            set
            {
                _current.HiThreshold = value;
            }
        }

        public teHITHRESHOLDSETTING HiThresholdType
        {
            set
            {
                _current.HiThresholdType = value;
                // Any type other than INVALID enables the upper limit, including values that the
                // switch below does not list.
                EnableUpperThresholdLimit = (_current.HiThresholdType == teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID) ? false : true;
                // Picks the area limit for MaxValue. For example, HITHRESHOLDSETTING_200 sets
                // MaxValue to AREA_DTETECT_AREA_200_LIMIT and enables the upper limit. Values
                // outside these three cases leave MaxValue unchanged.
                switch (value)
                {
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                        _current.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                        break;
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                        _current.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                        break;
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                        _current.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                        break;
                }
            }

            get
            {
                return _current.HiThresholdType;
            }
        }

        public int MinValue
        {
            set
            {
                _current.MinValue = value;
            }

            get
            {
                return _current.MinValue;
            }
        }

        public int MaxValue
        {
            set
            {
                _current.MaxValue = value;
            }

            get
            {
                return _current.MaxValue;
            }
        }

        public RegressionPicture[] Picture
        {
            get { return _current.Picture; }
            set { _current.Picture = value; }
        }
        public CameraVersion CameraVer
        {
            get { return _current.CameraVer; }
            set { _current.CameraVer = value; }
        }

        public bool IsTuningFromFile
        {
            set { _current.IsTuningFromFile = value; }
            get { return _current.IsTuningFromFile; }
        }

        public bool IsSettingChanged
        {
            set 
            {
                // The old value is shifted on every assignment, even an unchanged one. Setting
                // false and then true gives Old=false and current=true; setting true again gives
                // Old=true and current=true.
                _current.IsSettingChangedOld = _current.IsSettingChanged;
                _current.IsSettingChanged = value;
            }
            get { return _current.IsSettingChanged; }
        }

        public bool IsSettingChangedOld
        {
            set
            { _current.IsSettingChangedOld = value; }

            get { return _current.IsSettingChangedOld; }
        }

        public ToolAutoTuningData()
        {
            // All 24 slots start as null until pictures are assigned.
            Picture = new RegressionPicture[ToolAutoTuningData.MAX_PICTURE_NUM];
        }

        public void DataClear()
        {
        }

        public void PictureClear()
        {
            // Reads Picture.Length, so Picture must be non-null, as it is from construction until
            // Dispose sets it to null.
            for (int i = 0; i < Picture.Length; ++i)
            {
                // Skips slots that are empty or already disposed, so no picture is disposed twice.
                // Every slot is then set to null regardless.
                if ((Picture[i] != null) && (!Picture[i].IsDisposed))
                {
                    Picture[i].Dispose();
                }

                Picture[i] = null;
            }
        }

        public void AllClear()
        {
            DataClear();
            PictureClear();
        }

        /// <summary>
        /// Unlike PictureClear, this checks for a null array, so repeated calls dispose nothing
        /// further.
        /// </summary>
        public void Dispose()
        {
            if (Picture != null)
            {
                foreach (RegressionPicture pic in Picture)
                {
                    if ((pic != null) && (!pic.IsDisposed))
                    {
                        pic.Dispose();
                    }
                }
            }
            // Dropping the array after disposal leaves IsPictureRegistered returning false for
            // every picture.
            Picture = null;
        }

        /// <summary>
        /// Returns true only when the given picture is live and some live slot matches it by
        /// Equals. Null, disposed or unregistered pictures, or a disposed holder, all give false.
        /// </summary>
        public bool IsPictureRegistered(RegressionPicture picture)
        {
            if ((picture != null) && (!picture.IsDisposed) && (Picture != null))
            {
                foreach (RegressionPicture pic in Picture)
                {
                    if ((pic != null) && (!pic.IsDisposed) && (pic.Equals(picture)))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
