/*
 * Wraps MessageBox.Show with fixed captions, buttons and icons, so warnings, tips, confirmations
 * and exception messages all look the same across the program. Each call blocks until the user
 * closes the box.
 */
using System;
using System.Windows.Forms;

namespace DataClass.Utils
{
    /// <summary>
    /// 存放对话框提示，统一代码
    /// </summary>
    public class DialogUtil
    {
        /// <summary>
        /// 提示用户注意的一些情况
        /// </summary>
        /// <param name="msg"></param>
        public static void Warnning(string msg)
        {
            MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 显示User的提示内容
        /// </summary>
        /// <param name="msg"></param>
        public static void Tip(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// 显示User的提示内容
        /// </summary>
        /// <param name="msg"></param>
        public static void Tip(string msg, string tip)
        {
            MessageBox.Show(msg, tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Returns true only when OK is clicked; Cancel or closing the box gives false.
        /// </summary>
        public static bool Confim(string msg)
        {
            DialogResult result = MessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            return result == DialogResult.OK;
        }

        /// <summary>
        /// 显示User的异常消息
        /// </summary>
        /// <param name="ex"></param>
        public static void Tip(Exception ex)
        {
            MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Tip(Exception ex, string str)
        {
            // The exception message comes first, and the extra text follows it on a new line.
            MessageBox.Show(ex.Message + Environment.NewLine + str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
