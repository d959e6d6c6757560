using System;

namespace CapstoneProjectAEReader.Common.Exceptions
{
    
    /// <summary>
    /// Carries a numeric code from Constants.ExceptionCode together with an optional message and
    /// inner exception, each held in its own private field.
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

        public AeException(int errCode, string message)
        {
            _code = errCode;
            _message = message;

        }

        public AeException(int errCode, string message, Exception innerException)
        {
            _code = errCode;
            _message = message;
            _inner = innerException;
        }
    }
}
