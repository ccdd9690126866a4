namespace Keyence.AS.IvpConverter.Controllers
{
    /// <summary>
    /// IVP-Converter error information container.
    /// </summary>
    class IvpConvertErrorInfo
    {
        public static IvpConvertErrorInfo Empty { get { return EMPTY_INSTANCE; } }
        private static readonly IvpConvertErrorInfo EMPTY_INSTANCE = new IvpConvertErrorInfo(false, null);

        public bool IsError { get { return _isError; } }
        private readonly bool _isError;

        public string ErrorMessage { get { return _errorMessage; } }
        private readonly string _errorMessage = string.Empty;

        /// <summary>
        /// Initializes the instance with specified values.
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="errorMessage"></param>
        public IvpConvertErrorInfo(bool isError, string errorMessage)
        {
            _isError = isError;
            // The message is kept only for errors; a non-error instance always reports an empty
            // string, whatever was passed.
            if (_isError) _errorMessage = errorMessage;
        }
    }
}
