/*
 * Implements the host's IPlugin contract: the metadata methods return fixed strings, and RunPlugin
 * lets the user pick a local file and passes its path to the player.
 */
using System.Windows.Forms;
using FlyPlugin;

namespace fp_op
{
    public class FlyPlayTV : IPlugin
    {

        #region IPlugin 成员
        public string PluginName()
        {
            return "打开文件";
        }

        public string PluginAuthor()
        {
            return "Sample Author";
        }

        public string AuthorContent()
        {
            return "author@mail.example";
        }

        public string PluginVer()
        {
            return "1.0";
        }

        public string PluginDescription()
        {
            return "选择本地文件的插件";
        }

        public string PluginGroupName()
        {
            return "系统插件";
        }

        public void RunPlugin()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Playback starts only on an OK result, so cancelling or closing the dialog does
            // nothing. The chosen path is passed as both arguments to Fly_PlayUrl.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                PlaySDK.Fly_PlayUrl(dialog.FileName, dialog.FileName);
            }
        }
        #endregion
    }
}
