/*
 * Enumerates baud rates; each member's value equals the rate in its name, so casting to int yields
 * the number itself.
 */
namespace BelriBex
{
    public enum BaudRate
    {
        BR_1200 = 1200,
        BR_1800 = 1800,
        BR_2400 = 2400,
        BR_3600 = 3600,
        BR_4800 = 4800,
        BR_7200 = 7200,
        BR_9600 = 9600,
        BR_14400 = 14400,
        BR_19200 = 19200,
        BR_38400 = 38400,
        BR_57600 = 57600,
        BR_115200 = 115200,
        BR_230400 = 230400,
        BR_460800 = 460800
    }
}
