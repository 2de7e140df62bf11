/*
 * Two command kinds, text or raw bytes, implicitly numbered 0 and 1.
 */
namespace BelriBex.model
{
    public enum CmdType
    {
        STR,
        BYTES
    }
}
