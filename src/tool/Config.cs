/*
 * Holds fixed company, application name and version strings as static fields.
 */
using System;

namespace BelriBex.tool
{
    public static class Config
    {
        public static string Company = "HP";
        public static string AppName = "CAT1";
        public static string Version = "1.0.10";
    }
}
