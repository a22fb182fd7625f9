/*
 * Looks up UI message text by id in this assembly's Messages resources, and falls back to the id
 * itself when no text is found.
 */
using System.Reflection;
using System.Resources;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 界面提示文字：按消息编号从本程序集的 Messages 资源读取，没有的编号返回编号本身
    /// </summary>
    public static class Appconfig
    {
        private static readonly ResourceManager messages =
            new ResourceManager("Jalvovia.Dlg.Messages", Assembly.GetExecutingAssembly());

        public static string GetMessage(string id)
        {
            string message = null;
            try
            {
                // GetString yields null for an unknown id, and a missing resource file throws
                // MissingManifestResourceException, which is swallowed. In both cases
                // GetMessage("X") returns "X".
                message = messages.GetString(id);
            }
            catch (MissingManifestResourceException)
            {
            }
            return message ?? id;
        }
    }
}
