/*
 * Seed values for a CRC register; casting a member yields its starting value.
 */
namespace BelriBex
{
    public enum InitialCrcValue
    {
        Zeros = 0,
        NonZero1 = 0xffff,
        NonZero2 = 0x1d0f
    }
}
