using System.Configuration;

namespace Zenretro_Uitl
{
    /// <summary>
    /// 服务器地址：AdminUrl 接口地址，Path 资源地址，均以 "/" 结尾，取自 App.config 的 appSettings
    /// </summary>
    public class StaticPropertiesUitl
    {
        public static string AdminUrl = ConfigurationManager.AppSettings["AdminUrl"];

        public static string Path = ConfigurationManager.AppSettings["Path"];
    }
}
