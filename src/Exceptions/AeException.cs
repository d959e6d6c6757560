using System;

namespace CapstoneProjectAEReader.Common.Exceptions
{
    
    /// <summary>
    /// Carries a numeric code from Constants.ExceptionCode together with an optional message and
    /// inner exception, which are also handed to Exception as Message and InnerException.
    /// </summary>
    public class AeException : Exception
    {
        #region Properties

        private int _code;
        private string _message;

        private Exception _inner;

        #endregion
        public AeException(int errCode)
        {
            _code = errCode;
        }

        public AeException(int errCode, string message) : base(message)
        {
            _code = errCode;
            _message = message;

        }

        public AeException(int errCode, string message, Exception innerException) : base(message, innerException)
        {
            _code = errCode;
            _message = message;
            _inner = innerException;
        }
    }
}
