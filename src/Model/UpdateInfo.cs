/*
 * Version and download address, both defaulting to empty so omitted JSON fields leave them
 * non-null.
 */
namespace MivatixSDK.Model
{
    public class UpdateInfo
    {
        public string Version { get; set; } = string.Empty;

        public string DownloadUrl { get; set; } = string.Empty;
    }
}
