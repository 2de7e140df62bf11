namespace BelriBex.LangResx
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Texts shared by the panels, read from Common.resx in the current UI language.
    /// </summary>
    public class Common
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("BelriBex.LangResx.Common", typeof(Common).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Open_Serial { get { return ResourceManager.GetString("Open_Serial", Culture); } }

        public static string Close_Serial { get { return ResourceManager.GetString("Close_Serial", Culture); } }

        public static string Log_tips { get { return ResourceManager.GetString("Log_tips", Culture); } }
    }
}
