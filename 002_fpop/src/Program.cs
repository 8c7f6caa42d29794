/*
 * Implements a host plugin whose metadata methods return fixed strings and whose run method lets
 * the user pick a local file and passes it to PlaySDK.Fly_PlayUrl. No state is kept between calls,
 * so the methods can be called in any order.
 */
using System.Windows.Forms;
using FlyPlugin;
using System.IO;
namespace fp_op
{
    public class FlyPlayer : IPlugin
    {
        /// <summary>
        /// 简易取插件名称
        /// 此方法需要外部调用
        /// </summary>
        public string PluginName()
        {
            return "打开文件";
        }

        /// <summary>
        /// 简易取插件作者
        /// 此方法需要外部调用
        /// </summary>
        public string PluginAuthor()
        {
            return "Sample Author";
        }

        /// <summary>
        /// 简易取插件作者的联系方式
        /// 此方法需要外部调用
        /// </summary>
        public string AuthorContent()
        {
            return "author@mail.example";
        }

        /// <summary>
        /// 简易取插件版本
        /// 此方法需要外部调用
        /// </summary>
        public string PluginVer()
        {
            return "1.1";
        }

        /// <summary>
        /// 简易取插件简介
        /// 此方法需要外部调用
        /// </summary>
        public string PluginDescription()
        {
            return "选择本地文件的插件";
        }

        /// <summary>
        /// 简易取插件的类型
        /// 此方法需要外部调用
        /// </summary>
        public string PluginGroupName()
        {
            return "系统插件";
        }

        /// <summary>
        /// 运行插件：选择本地文件并播放
        /// 此方法需要外部调用
        /// </summary>
        public void RunPlugin()
        {
            OpenFileDialog openfile = new OpenFileDialog();
            // Only an OK result goes on; cancelling or closing the dialog returns without playing
            // anything.
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                // The full path is passed as the URL, and Path.GetFileName strips the folder for
                // the second argument, so C:\music\a.mp3 yields a.mp3.
                PlaySDK.Fly_PlayUrl(openfile.FileName, Path.GetFileName(openfile.FileName));
            }
        }
    }
}
