/*
 * Carries one log data string, and nothing marks it required.
 */
namespace Priritix.Models.ViewModels
{
    public class ClientAppCheckViewModel
    {
        /// <summary>
        /// 日志数据
        /// </summary>
        public string LogData { get; set; }
    }
}
