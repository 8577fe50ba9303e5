/*
 * Plain data holder for one scan outcome, filled by its constructor and written or read as JSON.
 */
namespace MivatixSDK.Model
{
    public class ScanResult
    {
        public ScanResult(double malwareScore, string name, string path)
        {
            MalwareScore = malwareScore;
            Name = name;
            Path = path;
        }

        /// <summary>
        /// Not a constructor argument, so it stays false unless set afterwards.
        /// </summary>
        public bool IsMalware { get; set; }

        public string Name { get; set; }

        public double MalwareScore { get; set; }

        public string Path { get; set; }
    }
}
