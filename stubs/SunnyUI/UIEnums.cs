// Stand-in for the Sunny.UI control library, which no package registry here serves: only the
// types and members that BelriBex calls, each control on the nearest Windows Forms control.
namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom
    }

    public enum UICornerRadiusSides
    {
        None
    }
}
