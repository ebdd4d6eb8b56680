namespace PandorasBox
{
    /// <summary>
    /// 訊息物件
    /// </summary>
    public class MessageResult
    {
        public MessageResult()
        {
        }

        public MessageResult(bool succeed)
        {
            this.Succeed = succeed;
        }

        public MessageResult(bool succeed, string message)
        {
            this.Succeed = succeed;
            this.Message = message;
        }

        /// <summary>
        /// 成功與否
        /// </summary>
        public bool Succeed { get; set; }
        /// <summary>
        /// 訊息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 複製
        /// </summary>
        /// <param name="src">來源物件</param>
        public void Copy(MessageResult src)
        {
            // Overwrites both fields; a null argument throws.
            this.Succeed = src.Succeed;
            this.Message = src.Message;
        }

        /// <summary>
        /// 回傳 錯誤 物件 (isSucceed = false)
        /// </summary>
        public static MessageResult Failed()
        {
            // The message stays null.
            return new MessageResult(false);
        }
        /// <summary>
        /// 回傳 錯誤 物件並設置訊息 (isSucceed = false)
        /// </summary>
        /// <param name="message">訊息內容</param>
        public static MessageResult Failed(string message)
        {
            return new MessageResult(false, message);
        }

        /// <summary>
        /// 回傳 成功 物件 (isSucceed = true)
        /// </summary>
        public static MessageResult Success()
        {
            return new MessageResult(true);
        }
    }
}
