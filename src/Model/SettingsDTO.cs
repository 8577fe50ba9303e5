/*
 * Two settings; Language starts empty rather than null when JSON omits it.
 */
namespace MivatixSDK.Model
{
    public class SettingsDTO
    {
        public bool AutoUpdate { get; set; }

        public string Language { get; set; } = string.Empty;
    }
}
