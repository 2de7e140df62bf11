/*
 * Extension methods on Control that show a ToolTip at the mouse pointer, converted to the
 * control's client coordinates. Overloads add a pixel offset, a duration in milliseconds, or both.
 * ShowTooltipTop ignores the pointer and places the tip just above the control. Every method sets
 * the ToolTip's Active to true after showing it.
 */
using System.Windows.Forms;

using System.Drawing;

namespace BelriBex.tool
{
    /// <summary>
    /// 控件指定的地方弹出显示信息
    /// </summary>
    public static class TooltipToolV2
    {

        public static void ShowTooltip(this Control control, ToolTip tip, string message)
        {
            //获取鼠标绝对位置
            Point mousePosition = Control.MousePosition;
            //计算相对控件的位置坐标
            int x = control.PointToClient(mousePosition).X;
            // The screen point is converted to client coordinates. For example, a pointer at
            // (500,300) on a control whose client origin is at (450,280) gives (50,20).
            int y = control.PointToClient(mousePosition).Y;
            //调用ToolTip提供的show消息
            tip.Show(message, control, x, y);

            tip.Active = true;
        }

        /// <summary>
        /// 在控件内部显示，
        /// </summary>
        /// <param name="tip"></param>
        /// <param name="message"></param>
        /// <param name="durationTime">单位毫秒</param>
        public static void ShowTooltip(this Control control, ToolTip tip, string message, int durationTime)
        {

            Point mousePosition = Control.MousePosition;
            int x = control.PointToClient(mousePosition).X;
            int y = control.PointToClient(mousePosition).Y;
            // Show hides the tip again after durationTime milliseconds.
            tip.Show(message, control, x, y, durationTime);
            tip.Active = true;
        }

        public static void ShowTooltipTop(this Control control, ToolTip tip, string message, int durationTime)
        {
            // The position is fixed at x 0 and y -24 in client coordinates, so the tip's corner
            // sits 24 pixels above the control's top-left corner, wherever the mouse is.
            tip.Show(message, control, 0, -24, durationTime);
            tip.Active = true;
        }


        /// <summary>
        /// 偏移X轴和Y轴
        /// </summary>
        /// <param name="tip"></param>
        /// <param name="message"></param>
        /// <param name="xoffset"></param>
        /// <param name="yoffset"></param>
        public static void ShowTooltip(this Control control, ToolTip tip, string message, int xoffset, int yoffset)
        {
            Point mousePosition = Control.MousePosition;
            int x = control.PointToClient(mousePosition).X;
            int y = control.PointToClient(mousePosition).Y;
            // The offsets are added to the pointer position. For example, a pointer at (50,20)
            // with offsets (10,-20) shows the tip at (60,0).
            tip.Show(message, control, x + xoffset, y + yoffset);
            tip.Active = true;
        }

        /// <summary>
        /// 偏移X轴和Y轴
        /// </summary>
        /// <param name="tip"></param>
        /// <param name="message"></param>
        /// <param name="xoffset"></param>
        /// <param name="yoffset"></param>
        /// <param name="durationTime">单位毫秒</param>
        public static void ShowTooltip(this Control control, ToolTip tip, string message, int xoffset, int yoffset, int durationTime)
        {
            Point mousePosition = Control.MousePosition;
            int x = control.PointToClient(mousePosition).X;
            int y = control.PointToClient(mousePosition).Y;

            // Like the offset overload above, but the tip hides after durationTime milliseconds.
            tip.Show(message, control, x + xoffset, y + yoffset, durationTime);

            tip.Active = true;
        }

    }
}
