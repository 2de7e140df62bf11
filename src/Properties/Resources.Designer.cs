namespace BelriBex.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The program's images, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("BelriBex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap arrow_down { get { return (Bitmap)ResourceManager.GetObject("arrow_down", Culture); } }
        internal static Bitmap ic_uart_black { get { return (Bitmap)ResourceManager.GetObject("ic_uart_black", Culture); } }
        internal static Bitmap ic_uart_blue { get { return (Bitmap)ResourceManager.GetObject("ic_uart_blue", Culture); } }
        internal static Bitmap ic_arrow_down_black { get { return (Bitmap)ResourceManager.GetObject("ic_arrow_down_black", Culture); } }
        internal static Bitmap ic_arrow_down_blue { get { return (Bitmap)ResourceManager.GetObject("ic_arrow_down_blue", Culture); } }
        internal static Bitmap ic_query_black { get { return (Bitmap)ResourceManager.GetObject("ic_query_black", Culture); } }
        internal static Bitmap ic_query_blue { get { return (Bitmap)ResourceManager.GetObject("ic_query_blue", Culture); } }
        internal static Bitmap ic_save_black { get { return (Bitmap)ResourceManager.GetObject("ic_save_black", Culture); } }
        internal static Bitmap ic_save_blue { get { return (Bitmap)ResourceManager.GetObject("ic_save_blue", Culture); } }
        internal static Bitmap ic_restart_black { get { return (Bitmap)ResourceManager.GetObject("ic_restart_black", Culture); } }
        internal static Bitmap ic_restart_blue { get { return (Bitmap)ResourceManager.GetObject("ic_restart_blue", Culture); } }
        internal static Bitmap ic_setting_black { get { return (Bitmap)ResourceManager.GetObject("ic_setting_black", Culture); } }
        internal static Bitmap ic_setting_blue { get { return (Bitmap)ResourceManager.GetObject("ic_setting_blue", Culture); } }
    }
}
