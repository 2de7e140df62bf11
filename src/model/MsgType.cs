/*
 * Message categories with explicit values 0 to 5, so their numbers survive reordering.
 */
namespace BelriBex.model
{
    public enum MsgType
    {
        TMsg = 0,
        Rmsg = 1,
        Hint = 2,
        Warn = 3,
        Fail = 4,
        Success = 5
    }
}
