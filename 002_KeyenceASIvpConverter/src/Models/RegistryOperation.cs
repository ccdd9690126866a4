/*
 * Keeps application settings in the current user's registry hive as a fixed table of RegistryItem
 * objects: the display language, the last input folder, and a font name and size for each
 * language. Each RegistryItem carries its key path, value name, default and storage kind, and
 * holds its current value as text, which callers convert through StringValue, IntValue or
 * UintValue. Read refreshes the held values from the registry and Write stores them back, both
 * walking REG_READ_WRITE in order. Static fields initialize in textual order, so REG_READ_WRITE
 * must stay below the items it lists, or its entries would be null when Read runs.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace Keyence.AS.IvpConverter.Models
{
    /// <summary>
    /// レジストリの操作ユーティリティクラスです。
    /// </summary>
    internal static class RegistryOperation
    {
        // サブキー名
        public const string APPDATA_REGKEYPATH = @"Software\KEYENCE\IVP-Converter";
        #region FONT_SUBPATH
        /// <summary>
        /// Each sub-path starts with a backslash and is appended to APPDATA_REGKEYPATH, giving for
        /// example Software\KEYENCE\IVP-Converter\Font\JaJp.
        /// </summary>
        private const string REG_SUB_PATH_FONT_JAJP = @"\Font\JaJp";
        private const string REG_SUB_PATH_FONT_ENUS = @"\Font\EnUs";
        private const string REG_SUB_PATH_FONT_DE = @"\Font\De";
        private const string REG_SUB_PATH_FONT_ZHCHS = @"\Font\ZhChs";
        private const string REG_SUB_PATH_FONT_ZHCHT = @"\Font\ZhCht";
        private const string REG_SUB_PATH_FONT_IT = @"\Font\It";
        private const string REG_SUB_PATH_FONT_FR = @"\Font\Fr";
        private const string REG_SUB_PATH_FONT_ES = @"\Font\Es";
        private const string REG_SUB_PATH_FONT_PT = @"\Font\Pt";
        private const string REG_SUB_PATH_FONT_KO_KR = @"\Font\KoKr";
        #endregion
        private const string REG_SUB_FILE = @"\File";

        // Value-nameの定義
        private const string REG_NAME_LANGUAGE = "Language";
        /// <summary>
        /// Value name under the File sub-key that holds the last folder chosen for input.
        /// </summary>
        private const string REG_NAME_FOLDER_DLG_DIR_INPUT = "FolderDlgDir_Input";

        #region FONT_NAMEDEF
        /// <summary>
        /// Every language's font key holds two values under these shared names.
        /// </summary>
        private const string REG_NAME_FONT_NAME = "Name";
        private const string REG_NAME_FONT_SIZE = "Size";
        #endregion

        /// <summary>
        /// Returns true only if every entry yields a non-null value, and each successful read also
        /// updates that item's held value.
        /// </summary>
        public static bool Read()
        {
            // レジストリから読み込む
            for (int i = 0; i < REG_READ_WRITE.Length; ++i)
            {
                // ReadItem() falls back to the item's held value on any failure, so it returns
                // null only when that held value is null; FolderDlgDirInput, for example, starts
                // as empty text, which is not null and passes.
                if (REG_READ_WRITE[i].ReadItem() is null)
                {
                    // Stops at the first null, so entries after it are not read on this call.
                    return false;
                }
            }

            return true;
        }

        // レジストリへ書き出す
        public static bool Write()
        {
            // Unlike Read, this keeps going after a failure so every entry gets a write attempt;
            // the result is true only if all of them succeeded.
            var result = true;

            for (int i = 0; i < REG_READ_WRITE.Length; i++)
            {
                if (!REG_READ_WRITE[i].WriteItem())
                {
                    result = false;
                }
            }

            return result;
        }

        // RegistryItemレジストリ情報管理
        public static RegistryItem Language = new
            RegistryItem(RegistryItem.Registrykey.CurrentUser,
                         APPDATA_REGKEYPATH, REG_NAME_LANGUAGE,
                         (int)CultureManager.GetDefaultCulture(), RegistryItem.ValueType.Value);
        /// <summary>
        /// Built with the Value type, so StringValue returns the saved path without checking that
        /// the folder exists, and the empty default is what comes back when nothing was saved.
        /// </summary>
        public static RegistryItem FolderDlgDirInput = new
            RegistryItem(RegistryItem.Registrykey.CurrentUser,
                         APPDATA_REGKEYPATH + REG_SUB_FILE, REG_NAME_FOLDER_DLG_DIR_INPUT,
                         string.Empty, RegistryItem.ValueType.Value);

        // FONTCategory
        #region FONT_CATE
        public static RegistryItem FontEnUsName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ENUS, REG_NAME_FONT_NAME, FontManager.FONT_NAME_EN_US, RegistryItem.ValueType.Value);
        /// <summary>
        /// The constructor overload chosen by the type of the size constant decides the storage
        /// kind: an int, uint or bool default makes a DWORD item, and a string default makes a
        /// string item.
        /// </summary>
        public static RegistryItem FontEnUsSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ENUS, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_EN_US, RegistryItem.ValueType.Value);

        public static RegistryItem FontDeName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_DE, REG_NAME_FONT_NAME, FontManager.FONT_NAME_DE, RegistryItem.ValueType.Value);
        public static RegistryItem FontDeSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_DE, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_DE, RegistryItem.ValueType.Value);

        public static RegistryItem FontJaJpName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_JAJP, REG_NAME_FONT_NAME, FontManager.FONT_NAME_JA_JP, RegistryItem.ValueType.Value);
        public static RegistryItem FontJaJpSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_JAJP, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_JA_JP, RegistryItem.ValueType.Value);

        public static RegistryItem FontZhChsName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ZHCHS, REG_NAME_FONT_NAME, FontManager.FONT_NAME_ZH_CHS, RegistryItem.ValueType.Value);
        public static RegistryItem FontZhChsSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ZHCHS, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_ZH_CHS, RegistryItem.ValueType.Value);

        public static RegistryItem FontZhChtName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ZHCHT, REG_NAME_FONT_NAME, FontManager.FONT_NAME_ZH_CHT, RegistryItem.ValueType.Value);
        public static RegistryItem FontZhChtSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ZHCHT, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_ZH_CHT, RegistryItem.ValueType.Value);

        public static RegistryItem FontItName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_IT, REG_NAME_FONT_NAME, FontManager.FONT_NAME_IT, RegistryItem.ValueType.Value);
        public static RegistryItem FontItSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_IT, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_IT, RegistryItem.ValueType.Value);

        public static RegistryItem FontFrName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_FR, REG_NAME_FONT_NAME, FontManager.FONT_NAME_FR, RegistryItem.ValueType.Value);
        public static RegistryItem FontFrSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_FR, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_FR, RegistryItem.ValueType.Value);

        public static RegistryItem FontEsName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ES, REG_NAME_FONT_NAME, FontManager.FONT_NAME_ES, RegistryItem.ValueType.Value);
        public static RegistryItem FontEsSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_ES, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_ES, RegistryItem.ValueType.Value);

        public static RegistryItem FontPtName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_PT, REG_NAME_FONT_NAME, FontManager.FONT_NAME_PT, RegistryItem.ValueType.Value);
        public static RegistryItem FontPtSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_PT, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_PT, RegistryItem.ValueType.Value);

        public static RegistryItem FontKoKrName = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_KO_KR, REG_NAME_FONT_NAME, FontManager.FONT_NAME_KO_KR, RegistryItem.ValueType.Value);
        public static RegistryItem FontKoKrSize = new RegistryItem(RegistryItem.Registrykey.CurrentUser, APPDATA_REGKEYPATH + REG_SUB_PATH_FONT_KO_KR, REG_NAME_FONT_SIZE, FontManager.FONT_SIZE_KO_KR, RegistryItem.ValueType.Value);
        #endregion FONT_CATE

        /// <summary>
        /// このクラスで登録するレジストリ情報一覧(厳密ではない一覧)
        /// </summary>
        // 
        //   Software
        //     KEYENCE
        //       IVP-Converter
        //         File ・・・・・・・・・・選択フォルダを保持する
        //           FolderDlgDir_Input 
        //         Font ・・・・・・・・・・言語ごとのフォントを保持する
        //           EnUs
        //           De
        //           JaJp
        //           ZhChs
        //           ZhCht
        //           It
        //           Fr
        //           Es
        //           Pt
        //           KoKr
        //
        //   レジストリエディタ上での表示実際
        //
        //   [HKEY_CURRENT_USER\Software]
        //     +--[KEYENCE]
        //       +--[IVP-Converter]
        //         +--[File]
        //         |  +-FolderDlgDir_Input
        //         +--[Font]
        //            +--[EnUs]
        //            +--[De]
        //            +--[JaJp]
        //            +--[ZhChs]
        //            +--[ZhCht]
        //            +--[It]
        //            +--[Fr]
        //            +--[Es]
        //            +--[Pt]
        //            +--[KoKr]
        //
        //
        private static readonly RegistryItem[] REG_READ_WRITE = {
            Language, FolderDlgDirInput,
            FontEnUsName,FontEnUsSize,
            FontDeName,FontDeSize,
            FontJaJpName,FontJaJpSize,
            FontZhChsName,FontZhChsSize,
            FontZhChtName,FontZhChtSize,
            FontItName,FontItSize,
            FontFrName,FontFrSize,
            FontEsName,FontEsSize,
            FontPtName,FontPtSize,
            FontKoKrName,FontKoKrSize,
        };
    }

    /// <summary>
    /// レジストリ管理クラス
    /// </summary>
    public class RegistryItem
    {
        #region enum Registrykey ( レジストリキー )
        /// <summary>
        /// アプリ設定の保存でレジストリキー管理enum
        /// </summary>
        public enum Registrykey
        {
            /// <summary>
            /// ReadItem and WriteItem handle this hive the same way as CurrentUser; every item in
            /// RegistryOperation uses CurrentUser.
            /// </summary>
            LocalMachine,
            CurrentUser
        }
        #endregion enum Registrykey

        #region enum ValueType ( アプリ設定の保存でValueデータ型 )
        /// <summary>
        /// アプリ設定の保存でValueデータ型
        /// </summary>
        public enum ValueType
        {
            Value,      //! 数値か文字列
            /// <summary>
            /// Makes StringValue return the constructor default when the held path names no
            /// existing folder.
            /// </summary>
            Directory   //! ディレクトリ
        }
        #endregion enum ValueType

        #region member
        private readonly Registrykey _regKey;
        private readonly string _subKeyPath;
        private readonly string _name;
        /// <summary>
        /// Current value as text whatever the storage kind; DWORD items hold decimal digits such as
        /// "12".
        /// </summary>
        private string _value;
        /// <summary>
        /// Fixed at construction and read only by StringValue; the ReadItem overloads with a
        /// default argument replace _value, not this.
        /// </summary>
        private readonly string _defaultValue;
        private readonly ValueType _valueType;
        /// <summary>
        /// Set only to String or DWord by the constructors and setters, and decides how ReadItem
        /// fetches and WriteItem stores the value.
        /// </summary>
        private RegistryValueKind _valueKind;
        #endregion member

        #region プロパティ
        /// <summary>
        /// 文字列取得・格納用
        /// </summary>
        public string StringValue
        {
            get
            {
                // Directory.Exists is false for null or empty text as well, so a Directory item
                // with no saved path also yields the default.
                return ((_valueType == ValueType.Directory) && !Directory.Exists(_value)) ? _defaultValue : _value;
            }

            set
            {
                _value = value;
                // Setting text switches even a DWORD-built item to string storage, so the next
                // WriteItem stores a string, and a later ReadItem casts the stored DWORD to
                // string, throws, and falls back to this held text.
                _valueKind = RegistryValueKind.String;
            }
        }

        /// <summary>
        /// Uint取得・格納用
        /// </summary>
        public uint UintValue
        {
            get
            {
                // Throws FormatException when the stored text is not a non-negative integer.
                return uint.Parse(_value);
            }

            set
            {
                // Kept as decimal text, for example 70 becomes "70"; WriteItem parses it back with
                // uint.Parse.
                _value = value.ToString();
                _valueKind = RegistryValueKind.DWord;
            }
        }

        /// <summary>
        /// int取得・格納用
        /// </summary>
        public int IntValue
        {
            get
            {
                // Throws for non-numeric text and for values beyond int range, so a DWORD item set
                // through UintValue above 2147483647 cannot be read back through this property.
                return int.Parse(_value);
            }

            set
            {
                // A negative value such as -5 is held as "-5", and WriteItem's uint.Parse then
                // throws, so that write returns false.
                _value = value.ToString();
                _valueKind = RegistryValueKind.DWord;
            }
        }
        #endregion プロパティ

        #region constructor

        /// <summary>
        /// The value becomes both the current and the default text, and storage starts as String;
        /// the int, uint and bool overloads chain here first and then switch to DWord.
        /// </summary>
        public RegistryItem(Registrykey regKey, string subKeyPath, string name, string value, ValueType type)
        {
            _regKey = regKey;
            _subKeyPath = subKeyPath;
            _name = name;
            _value = value;
            _defaultValue = value;
            _valueType = type;
            _valueKind = RegistryValueKind.String;
        }

        public RegistryItem(Registrykey regKey, string subKeyPath, string name, uint value, ValueType type) :
            this(regKey, subKeyPath, name, value.ToString(), type)
        {
            _valueKind = RegistryValueKind.DWord;
        }

        /// <summary>
        /// The value is held as "1" or "0" while the format is DWord.
        /// </summary>
        public RegistryItem(Registrykey regKey, string subKeyPath, string name, bool value, ValueType type) :
            this(regKey, subKeyPath, name, value ? "1" : "0", type)
        {
            _valueKind = RegistryValueKind.DWord;
        }

        public RegistryItem(Registrykey regKey, string subKeyPath, string name, int value, ValueType type) :
            this(regKey, subKeyPath, name, value.ToString(), type)
        {
            _valueKind = RegistryValueKind.DWord;
        }
        #endregion constructor

        /// <summary>
        /// レジストリの情報を取得する(Value-nameがない時には第一引数の値が返却値)
        /// </summary>
        /// <param name="defaultValue">デフォルトの値</param>
        /// <returns>レジストリの値</returns>
        public int ReadItem(int defaultValue)
        {
            // The given default replaces the held value first, so it is what ReadItem() falls back
            // to when the key or value is missing or the read throws.
            _value = defaultValue.ToString(); 
            string value = ReadItem();
            // int.Parse throws for text that is not an int, for example a string item holding a
            // font name.
            return value != null ? int.Parse(value) : 0;
        }

        /// <summary>
        /// レジストリの情報を取得する(Value-nameがない時には第一引数の値が返却値)
        /// </summary>
        /// <param name="defaultValue">デフォルトの値</param>
        /// <returns>レジストリの値</returns>
        public uint ReadItem(uint defaultValue)
        {
            _value = defaultValue.ToString(); 
            string value = ReadItem();
            // uint.Parse throws for negative or non-numeric text, for example "-1".
            return value != null ? uint.Parse(value) : 0;
        }

        /// <summary>
        /// レジストリの情報を取得する(Value-nameがない時には第一引数の値が返却値)
        /// </summary>
        /// <param name="defaultValue">デフォルトの値</param>
        /// <returns>レジストリの値</returns>
        public bool ReadItem(bool defaultValue)
        {
            // Accepts "True"/"False" text as well as DWORD numbers, where non-zero means true.
            _value = defaultValue ? "1" : "0"; 
            string value = ReadItem();
            bool result;
            // A DWORD item comes back as "1" or "0", which bool.TryParse rejects, so the numeric
            // path below decides: "2" gives true, while "abc" gives false.
            if (bool.TryParse(value, out result))
            {
                return result;
            }

            uint number;
            return uint.TryParse(value, out number) && number != 0;
        }

        /// <summary>
        /// レジストリの情報を取得する(Value-nameがない時には第一引数の値が返却値)
        /// </summary>
        /// <param name="defaultValue">デフォルトの値</param>
        /// <returns>レジストリの情報</returns>
        public string ReadItem(string defaultValue)
        {
            // With a null default, this returns null whenever nothing can be read.
            _value = defaultValue;
            return ReadItem();
        }

        /// <summary>
        /// レジストリの情報を取得する(Value-nameがない時は現在の値を返す)
        /// </summary>
        /// <returns>レジストリの情報</returns>
        public string ReadItem()
        {
            // Returns the stored value as text and caches it in _value; when the key or value is
            // missing or reading throws, it returns the held _value unchanged.
            string value = null;
            RegistryKey regKey = null;

            try
            {
                switch (_regKey)
                {
                    case Registrykey.LocalMachine:
                        // Opened read-only, so reading never creates the key.
                        regKey = Registry.LocalMachine.OpenSubKey(_subKeyPath, false);
                        break;
                    case Registrykey.CurrentUser:
                        regKey = Registry.CurrentUser.OpenSubKey(_subKeyPath, false);
                        break;
                    default:
                        break;
                }

                // A missing key skips the registry and returns the held value.
                if (regKey is null)
                {
                    value = _value;
                }
                else
                {
                    switch (_valueKind) {
                        case RegistryValueKind.String:
                            // The cast throws for a stored value that is not a string, such as a
                            // DWORD, and the catch turns that into the held-value fallback.
                            value = (string)regKey.GetValue(_name);
                            break;
                        case RegistryValueKind.DWord:
                            // A missing value makes GetValue return null, and calling ToString on
                            // it throws, which lands in the catch and so in the held-value
                            // fallback.
                            value = regKey.GetValue(_name).ToString();    // REG_DWORD形式でない場合にエラーとなる
                            break;
                    }

                    if (value != null)
                    {
                        // Only a successful read replaces the held value, so later reads and
                        // WriteItem reuse it.
                        _value = value;
                    }
                }
            }
            catch
            {
                // Any failure, for example denied access, is swallowed here, and the reset sends
                // control to the fallback below.
                value = null;
            }
            finally
            {
                // Closes the key on every path, including after an exception.
                regKey?.Close();
            }

            if (value == null)
            {
                value = _value;
            }

            return value;
        }

        /// <summary>
        /// レジストリに値を書き込む
        /// </summary>
        public bool WriteItem()
        {
            // Writes the held value under the item's key, creating missing keys on the way, and
            // returns false if no key is obtained or any step throws.
            RegistryKey regKey = null;

            // レジストリキーを作成
            try
            {
                switch (_regKey)
                {
                    case Registrykey.LocalMachine:
                        // CreateSubKey opens the key for writing and creates any missing part of
                        // the path.
                        regKey = Registry.LocalMachine.CreateSubKey(_subKeyPath);
                        break;
                    case Registrykey.CurrentUser:
                        regKey = Registry.CurrentUser.CreateSubKey(_subKeyPath);
                        break;
                    default:
                        break;
                }

                // No key is obtained when the hive setting matches neither case above.
                if (regKey is null)
                    return false;

                switch (_valueKind)
                {
                    case RegistryValueKind.String:
                        regKey.SetValue(_name, _value, RegistryValueKind.String);
                        break;
                    case RegistryValueKind.DWord:
                        // DWORD text is parsed as uint, so text such as "-5" or a font name makes
                        // uint.Parse throw and the method returns false.
                        regKey.SetValue(_name, uint.Parse(_value), RegistryValueKind.DWord);
                        break;
                }
            }
            catch (Exception)
            {
                // Exceptions from opening the key, parsing or setting the value are reported as
                // false rather than passed to the caller.
                return false;
            }
            finally
            {
                // Closes the key whether the write succeeded or failed.
                regKey?.Close();
            }

            return true;
        }
    }
}
