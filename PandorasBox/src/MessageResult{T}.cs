/*
 * Extends the base result, which carries a success flag and a message, with a typed Result
 * payload. Constructors and static factories mirror the base ones, so callers can build success or
 * failure results that also hold a value.
 */
namespace PandorasBox
{
    public class MessageResult<T> : MessageResult
    {
        public MessageResult()
        {
        }

        public MessageResult(bool succeed)
            : base(succeed)
        {
        }

        public MessageResult(bool succeed, string message)
            : base(succeed, message)
        {
        }

        public MessageResult(bool succeed, string message, T result)
            : base(succeed, message)
        {
            this.Result = result;
        }

        /// <summary>
        /// Copies only Succeed and Message from src, so Result keeps default(T), for example null
        /// or 0.
        /// </summary>
        public MessageResult(MessageResult src)
        {
            this.Succeed = src.Succeed;
            this.Message = src.Message;

        }

        /// <summary>
        /// Result is assigned after Copy so it ends up equal to src.Result; a null src throws.
        /// </summary>
        public void SetResult(MessageResult<T> src)
        {
            this.Copy(src);
            this.Result = src.Result;
        }

        public T Result { get; set; }

        /// <summary>
        /// The new modifier hides the base factories of the same shape, so calling them through
        /// MessageResult&lt;T&gt; returns the generic type.
        /// </summary>
        public static new MessageResult<T> Failed()
        {
            return new MessageResult<T>(false);
        }

        public static new MessageResult<T> Failed(string message)
        {
            return new MessageResult<T>(false, message);
        }


        public static new MessageResult<T> Success()
        {
            return new MessageResult<T>(true);
        }

        public static MessageResult<T> Success(T result)
        {
            // The message is left null on this success path.
            return new MessageResult<T>(true, null, result);
        }
    }
}
