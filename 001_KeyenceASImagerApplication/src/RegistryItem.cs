/*
 * Holds one registry value, named by hive, subkey path and value name, together with a cached text
 * copy of it, and moves that value between memory and the Windows registry. The constructor
 * overload and the typed setters decide whether the item is a String or a DWord. That kind
 * controls how ReadItem converts what it reads and how WriteItem stores it. ReadItem replaces the
 * cache on a successful read and otherwise returns the cache, so the typed ReadItem overloads load
 * their default into the cache first. The typed properties only parse or format the cached text
 * and never touch the registry.
 */
using System;
using Microsoft.Win32;
using System.IO;

namespace Keyence.AS.ImagerApplication
{
    /// <summary>
    /// レジストリ情報
    /// </summary>
    public class RegistryItem
    {
        /// <summary>
        /// レジストリキーの設定場所
        /// </summary>
        public enum Registrykey
        {
            /// <summary>ローカルマシン</summary>
            LocalMachine,

            /// <summary>カレント ユーザー</summary>
            CurrentUser
        }

        /// <summary>
        /// 値の形式
        /// </summary>
        public enum ValueType
        {
            /// <summary>値</summary>
            Value,

            /// <summary>ディレクトリパス</summary>
            Directory
        }

        #region プロパティ

        /// <summary>
        /// 文字列として値を取得、または設定する
        /// </summary>
        public string StringValue
        {
            get
            {
                // For a Directory item, a cached path that does not exist on disk returns the
                // constructor's value instead, and the cache itself is left unchanged; for
                // example, a missing cached folder with an existing constructor folder returns the
                // constructor folder.
                if (_valueType == ValueType.Directory && !Directory.Exists(_value))
                {
                    return _defaultValue;
                }
                else
                {
                    return _value;
                }
            }
            set
            {
                // Assigning text switches the item to String, so a later WriteItem stores REG_SZ
                // even if the item was built from a number.
                _value = value;
                _valueKind = RegistryValueKind.String;
            }
        }

        /// <summary>
        /// Uint値で値を取得、または設定する
        /// </summary>
        public uint UintValue
        {
            get
            {
                // Throws FormatException if the stored text is not a non-negative integer.
                return uint.Parse(_value);
            }
            set
            {
                // Kept as decimal text, and the DWord kind makes WriteItem parse it back with
                // uint.Parse.
                _value = value.ToString();
                _valueKind = RegistryValueKind.DWord;
            }
        }

        /// <summary>
        /// int値で値を取得、または設定する
        /// </summary>
        public int IntValue
        {
            get
            {
                // Throws FormatException or OverflowException when the cached text is not an int,
                // for example text read from a String value.
                return int.Parse(_value);
            }
            set
            {
                _value = value.ToString();
                _valueKind = RegistryValueKind.DWord;
            }
        }

        #endregion

        #region ■コンストラクタ

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="regKey">レジストリキーの設定場所</param>
        /// <param name="subKeyPath">値の取得元のサブキーパス</param>
        /// <param name="name">サブキーパスの名前</param>
        /// <param name="value">初期値の文字列</param>
        /// <param name="type">値が示す形式</param>
        public RegistryItem(Registrykey regKey, string subKeyPath, string name, string value, ValueType type)
        {
            _regKey = regKey;
            _subKeyPath = subKeyPath;
            _name = name;
            _value = value;
            // _defaultValue keeps the constructor value for the StringValue directory fallback,
            // while _value is the cache that reads and setters overwrite.
            _defaultValue = value;
            _valueType = type;
            // Starts as String; the typed overloads chain here and then switch the kind to DWord.
            _valueKind = RegistryValueKind.String;
        }

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="regKey">レジストリキーの設定場所</param>
        /// <param name="subKeyPath">値の取得元のサブキーパス</param>
        /// <param name="name">サブキーパスの名前</param>
        /// <param name="value">初期値の文字列</param>
        /// <param name="type">値が示す形式</param>
        public RegistryItem(Registrykey regKey, string subKeyPath, string name, uint value, ValueType type)
            : this(regKey, subKeyPath, name, value.ToString(), type)
        {
            _valueKind = RegistryValueKind.DWord;
        }

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="regKey">レジストリキーの設定場所</param>
        /// <param name="subKeyPath">値の取得元のサブキーパス</param>
        /// <param name="name">サブキーパスの名前</param>
        /// <param name="value">初期値の文字列</param>
        /// <param name="type">値が示す形式</param>
        public RegistryItem(Registrykey regKey, string subKeyPath, string name, bool value, ValueType type)
            : this(regKey, subKeyPath, name, value ? "1" : "0", type)
        {
            // The value is kept as "1" or "0" while the format is DWord.
            _valueKind = RegistryValueKind.DWord;
        }

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="regKey">レジストリキーの設定場所</param>
        /// <param name="subKeyPath">値の取得元のサブキーパス</param>
        /// <param name="name">サブキーパスの名前</param>
        /// <param name="value">初期値の文字列</param>
        /// <param name="type">値が示す形式</param>
        public RegistryItem(Registrykey regKey, string subKeyPath, string name, int value, ValueType type)
            : this(regKey, subKeyPath, name, value.ToString(), type)
        {
            _valueKind = RegistryValueKind.DWord;
        }

        #endregion

        #region ■メソッド

        #region パブリックメソッド

        /// <summary>
        /// 指定したディレクトリからレジストリの値の読み込む
        /// </summary>
        /// <param name="defaultValue">取得できなかった場合の初期値文字列</param>
        /// <returns>読み込んだ値を返す</returns>
        public int ReadItem(int defaultValue)
        {
            // Loads the default into the cache so ReadItem falls back to it when the key or value
            // cannot be read; with default 5 and no subkey, the result is 5. Parsing happens
            // outside ReadItem's try block, so registry text that is not an int throws to the
            // caller.
            _value = defaultValue.ToString();

            string value = ReadItem();
            if (value != null)
            {
                return int.Parse(value);
            }

            return 0;
        }

        /// <summary>
        /// 指定したディレクトリからレジストリの値の読み込む
        /// </summary>
        /// <param name="defaultValue">取得できなかった場合の初期値文字列</param>
        /// <returns>読み込んだ値を返す</returns>
        public uint ReadItem(uint defaultValue)
        {
            // Same pattern as the int overload, except that parsing uses uint.Parse.
            _value = defaultValue.ToString();

            string value = ReadItem();
            if (value != null)
            {
                return uint.Parse(value);
            }

            return 0;
        }

        /// <summary>
        /// 指定したディレクトリからレジストリの値の読み込む
        /// </summary>
        /// <param name="defaultValue">取得できなかった場合の初期値文字列</param>
        /// <returns>読み込んだ値を返す</returns>
        public bool ReadItem(bool defaultValue)
        {
            // Loads the default as "1" or "0", the same form the bool constructor uses.
            _value = defaultValue ? "1" : "0";

            string value = ReadItem();
            // Accepts "True"/"False" text as well as DWORD numbers, where non-zero means true.
            bool result;
            if (bool.TryParse(value, out result))
            {
                return result;
            }

            uint number;
            // For example, "1" fails bool.TryParse but parses as 1, giving true; "0" or text that
            // is not a number gives false.
            return uint.TryParse(value, out number) && number != 0;
        }

        /// <summary>
        /// 指定したディレクトリからレジストリの値の読み込む
        /// </summary>
        /// <param name="defaultValue">取得できなかった場合の初期値文字列</param>
        /// <returns>読み込んだ値を返す</returns>
        public string ReadItem(string defaultValue)
        {
            // A null default stays null when nothing can be read, so this overload can return
            // null.
            _value = defaultValue;

            return ReadItem();
        }

        /// <summary>
        /// 指定したディレクトリからレジストリの値の読み込む
        /// </summary>
        /// <returns>読み込んだ値を返す</returns>
        public string ReadItem()
        {
            string value = null;
            RegistryKey regkey = null;

            try
            {
                // The subkey is opened read-only, and a missing subkey gives a null key, which
                // leads to the cached value below.
                switch (_regKey)
                {
                    case Registrykey.LocalMachine:
                        {
                            regkey = Registry.LocalMachine.OpenSubKey(_subKeyPath, false);
                            break;
                        }
                    case Registrykey.CurrentUser:
                        {
                            regkey = Registry.CurrentUser.OpenSubKey(_subKeyPath, false);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                if (regkey == null)
                {
                    value = _value;
                }
                else
                {
                    switch (_valueKind)
                    {
                        case RegistryValueKind.String:
                            {
                                // A missing value name gives null, and a value stored as a
                                // non-string type makes the cast throw; both cases end in the
                                // cached value.
                                value = (string)regkey.GetValue(_name);
                                break;
                            }
                        case RegistryValueKind.DWord:
                            {
                                // A missing value makes GetValue return null, so ToString throws
                                // and the catch falls back to the cache; any value that is present
                                // is accepted as its ToString text.
                                value = regkey.GetValue(_name).ToString();
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }

                    // Only a successful read replaces the cache, so StringValue, the typed getters
                    // and WriteItem then see the registry value.
                    if(value != null)
                    {
                        _value = value;
                    }
                }
            }
            catch
            {
                value = null;
            }
            finally
            {
                if (regkey != null)
                {
                    regkey.Close();
                }
            }

            // Every failed path ends here and returns the cached text, which the typed overloads
            // have already set to their default.
            if (value == null)
            {
                value = _value;
            }

            return value;
        }

        /// <summary>
        /// レジストリにアイテムを書き込む
        /// </summary>
        /// <returns>ファイルエラー時は false</returns>
        public bool WriteItem()
        {
            RegistryKey regkey = null;

            try
            {
                switch (_regKey)
                {
                    case Registrykey.LocalMachine:
                        {
                            // CreateSubKey opens the subkey for writing and creates any missing
                            // parts; it can throw, for example without write permission on
                            // LocalMachine, and the method then returns false.
                            regkey = Registry.LocalMachine.CreateSubKey(_subKeyPath);
                            break;
                        }
                    case Registrykey.CurrentUser:
                        {
                            regkey = Registry.CurrentUser.CreateSubKey(_subKeyPath);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // Covers a null key from CreateSubKey and an _regKey outside both cases, since the
                // switch then leaves regkey null.
                if (regkey == null)
                {
                    return false;
                }

                switch (_valueKind)
                {
                    case RegistryValueKind.String:
                        {
                            // The cached text is written as it is; a null _value makes SetValue
                            // throw, so the method returns false.
                            regkey.SetValue(_name, _value, RegistryValueKind.String);
                            break;
                        }
                    case RegistryValueKind.DWord:
                        {
                            // The text is parsed back to uint; text that is negative or not a
                            // number throws and the write returns false.
                            regkey.SetValue(_name, uint.Parse(_value), RegistryValueKind.DWord);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Any exception, including a failed uint.Parse or denied access, reports false,
                // and the key is still closed in finally.
                return false;
            }
            finally
            {
                if (regkey != null)
                {
                    regkey.Close();
                }
            }

            return true;
        }

        #endregion

        #endregion

        #region メンバ変数

        private readonly Registrykey _regKey;
        private readonly string _subKeyPath;
        private readonly string _name;
        /// <summary>
        /// Cache shared by the properties, ReadItem and WriteItem. It is overwritten by the
        /// setters, by the typed ReadItem defaults and by successful reads.
        /// </summary>
        private string _value;
        private readonly string _defaultValue;
        private readonly ValueType _valueType;
        /// <summary>
        /// Set by the constructor overload and the typed setters; ReadItem and WriteItem handle
        /// only String and DWord.
        /// </summary>
        private RegistryValueKind _valueKind;

        #endregion
    }
}
