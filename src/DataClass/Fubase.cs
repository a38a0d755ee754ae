using System.Runtime;
using System.Security;
using System.Windows.Forms;

namespace DataClass
{
    /// <summary>
    /// Bit flags for SendMessageTimeout that combine with |, e.g. SmtoBlock | SmtoAbortifhung =
    /// 0x3. The enum is internal, so only this assembly sees it.
    /// </summary>
    internal enum SendMessageTimeoutFlags : uint
    {
        SmtoNormal = 0x0,
        SmtoBlock = 0x1,
        SmtoAbortifhung = 0x2,
        SmtoNotimeoutifnothung = 0x8
    }
    /// <summary>
    /// 播放状态枚举
    /// </summary>
    public enum PlayState
    {
        /// <summary>
        /// Values are explicit, so casts between PlayState and int stay the same if members are
        /// reordered.
        /// </summary>
        Opne = 0,
        Playing = 1,
        Paused = 2,
        Stopped = 3,
        Closed = 4,
        None=5,
        Error=6
    } 
   

    /// <summary>
    /// 错误代理
    /// </summary>
    /// <param name="error"></param>
    public delegate void Errordelegate(string error);

    /// <summary>
    /// 当前播放时间
    /// </summary>
    /// <param name="time"></param>
    public delegate void DelegatePlayNowTime(int time);

    /// <summary>
    /// 拦截消息
    /// </summary>
    /// <param name="msg"></param>
    public delegate void DelegateHockMesg(Message msg);

    /// <summary>
    /// 播放状态
    /// </summary>
    /// <param name="state"></param>
    public delegate void DelegatePlayStateChange(PlayState state);

    /// <summary>
    /// 播放完成
    /// </summary>
    public delegate void PlayEnd();
}
