/*
 * Four command categories numbered 0 to 3 by declaration order, so reordering changes them.
 */
namespace BelriBex.model
{
    public enum CmdSource
    {
        CONFIG,
        SET,
        GET,
        LOG
    }
}
