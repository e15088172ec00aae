/*
 * Represents an operation's outcome as a success flag and an error message. The two static
 * factories produce either a success or a failure that carries a message.
 */
namespace Shared.Business
{
    public class OperationResultBLL
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }

        public static OperationResultBLL Sucess()
        {
            return new OperationResultBLL { Success = true };
        }

        public static OperationResultBLL Failure(string message)
        {
            return new OperationResultBLL { Success = false, ErrorMessage = message };
        }
    }
}
