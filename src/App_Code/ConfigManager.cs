/*
 * Exposes two appSettings values as static properties, read afresh on each access; a missing key
 * yields null.
 */
using System.Configuration;

namespace FT.GenericBL
{
    public static class ConfigManager
    {
        public static string LBS_INNERPAGE_FOOTER_ACTIVATION { get { return ConfigurationManager.AppSettings["LBS_INNERPAGE_FOOTER_ACTIVATION"]; } }
        public static string EX_ALLOWED { get { return ConfigurationManager.AppSettings["EX_ALLOWED"]; } }
    }
}
