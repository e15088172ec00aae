using System;
using Shared.Common.Enumeration;

namespace Shared.Common.Utility
{
    /// <summary>
    /// An error meant for the user: its message is shown as it is, and its type says what went
    /// wrong.
    /// </summary>
    public class CustomException : Exception
    {
        public CustomExceptionType CustomExceptionType { get; }

        public CustomException(string message, CustomExceptionType customExceptionType) : this(message, customExceptionType, null)
        {
        }

        public CustomException(string message, CustomExceptionType customExceptionType, Exception innerException) : base(message, innerException)
        {
            CustomExceptionType = customExceptionType;
        }
    }
}
