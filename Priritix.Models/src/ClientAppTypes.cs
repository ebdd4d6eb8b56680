/*
 * Client app platforms, numbered from Windows = 0 through IOS = 3.
 */
namespace Priritix.Models
{
    /// <summary>
    /// 客户端应用程序的版本类型
    /// </summary>
    public enum ClientAppTypes
    {
        Windows=0,
        WindowsXP,
        Android,
        IOS
    }
}
