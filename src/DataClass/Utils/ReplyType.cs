using Newtonsoft.Json;

namespace DataClass.Utils
{
    /// <summary>
    /// The JSON bodies of the WeChat messages the program sends.
    /// </summary>
    public class ReplyType
    {
        //客服文本消息
        public static string Message_SendText(string openid, string content)
        {
            return JsonConvert.SerializeObject(new { touser = openid, msgtype = "text", text = new { content = content } });
        }

        //永久二维码
        public static string Message_Mould_MakeQRLIMIT(string scene)
        {
            return JsonConvert.SerializeObject(new { action_name = "QR_LIMIT_STR_SCENE", action_info = new { scene = new { scene_str = scene } } });
        }

        //临时二维码，7天有效
        public static string Message_Mould_MakeQR(string scene)
        {
            return JsonConvert.SerializeObject(new { expire_seconds = 604800, action_name = "QR_STR_SCENE", action_info = new { scene = new { scene_str = scene } } });
        }
    }

    /// <summary>
    /// The reply to a QR code request.
    /// </summary>
    public class ticketdata
    {
        public string ticket { get; set; }
    }
}
