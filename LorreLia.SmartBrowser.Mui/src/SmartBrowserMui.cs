using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Ac.Mui;

namespace LorreLia.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary> Получить локализованное сообщение.\n
        /// 
        /// <paramref name="mlCode"/> : mlCode для поиска;\n
        /// <paramref name="defaultValue"/> : возвращаемое значение, если не удалася найти xml-ресурс или ml-элемент.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // нельзя делать встраиваемым - будет ошибка в методе
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // Resources come from the assembly that holds this class; if this method were inlined
            // into a caller from another assembly, GetExecutingAssembly would return that caller's
            // assembly instead.
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary> Устанавливает локализованный текст для контролов с учетом их контейнеров. </summary>
        public static void SetControlsText(Control container) => Localization.SetControlsText(container);

    }

    public class SmartBrowserMuiHack
    {
    }

}
