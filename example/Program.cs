/*
 * Serializes a sample ScanResult, SettingsDTO and UpdateInfo to JSON, prints each string, then
 * deserializes it and prints the fields that came back. Every call passes a JsonTypeInfo taken
 * from the matching context's Default instance. Each type has its own context. Passing another
 * type's JsonTypeInfo would not compile, because that argument is typed to one class.
 */
using System;
using System.Text.Json;
using BaseLibrary.Serializers;
using MivatixSDK.Model;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // IsMalware is set in the initializer because the constructor takes only the score,
            // name and path; if it were left out it would serialize as false.
            var scan = new ScanResult(0.92, "setup.exe", "/downloads/setup.exe") { IsMalware = true };
            string scanJson = JsonSerializer.Serialize(scan, ScanResultGenerationContext.Default.ScanResult);
            Console.WriteLine(scanJson);
            // Deserialize returns a nullable result, which is null only for the JSON literal null;
            // the string just written is an object, so the null-forgiving operator is used.
            ScanResult scanBack = JsonSerializer.Deserialize(scanJson, ScanResultGenerationContext.Default.ScanResult)!;
            Console.WriteLine($"read back: {scanBack.Name} at {scanBack.Path}, score {scanBack.MalwareScore}, malware {scanBack.IsMalware}");

            var settings = new SettingsDTO { AutoUpdate = true, Language = "en" };
            string settingsJson = JsonSerializer.Serialize(settings, SettingsGenerationContext.Default.SettingsDTO);
            Console.WriteLine(settingsJson);
            SettingsDTO settingsBack = JsonSerializer.Deserialize(settingsJson, SettingsGenerationContext.Default.SettingsDTO)!;
            Console.WriteLine($"read back: auto-update {settingsBack.AutoUpdate}, language {settingsBack.Language}");

            var update = new UpdateInfo { Version = "1.2.0", DownloadUrl = "https://example.com/update-1.2.0.zip" };
            string updateJson = JsonSerializer.Serialize(update, UpdateInfoGenerationContext.Default.UpdateInfo);
            Console.WriteLine(updateJson);
            UpdateInfo updateBack = JsonSerializer.Deserialize(updateJson, UpdateInfoGenerationContext.Default.UpdateInfo)!;
            Console.WriteLine($"read back: version {updateBack.Version} from {updateBack.DownloadUrl}");
        }
    }
}
