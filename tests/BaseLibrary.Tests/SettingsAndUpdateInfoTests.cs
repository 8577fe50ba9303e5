/*
 * Checks that SettingsDTO round-trips through SettingsGenerationContext and that
 * SourceGenerationContext writes the same JSON for it. It also checks that UpdateInfo round-trips
 * through its context, both as a direct JsonTypeInfo and as the TypeInfoResolver of options.
 */
using System.Text.Json;
using BaseLibrary.Serializers;
using MivatixSDK.Model;
using Xunit;

namespace BaseLibrary.Tests
{
    public class SettingsAndUpdateInfoTests
    {
        /// <summary>
        /// Properties appear in declaration order with no whitespace; both settings tests expect
        /// this exact string.
        /// </summary>
        private const string SettingsJson = "{\"AutoUpdate\":true,\"Language\":\"de\"}";

        [Fact]
        public void SettingsRoundTripThroughSettingsContext()
        {
            var info = SettingsGenerationContext.Default.SettingsDTO;

            Assert.Equal(SettingsJson, JsonSerializer.Serialize(new SettingsDTO { AutoUpdate = true, Language = "de" }, info));
            var read = JsonSerializer.Deserialize(SettingsJson, info)!;
            Assert.True(read.AutoUpdate);
            Assert.Equal("de", read.Language);
        }

        [Fact]
        public void SettingsSerializeThroughSourceContext()
        {
            // A second context that also covers SettingsDTO; the assertion requires its output to
            // match SettingsGenerationContext's exactly.
            var json = JsonSerializer.Serialize(new SettingsDTO { AutoUpdate = true, Language = "de" }, SourceGenerationContext.Default.SettingsDTO);

            Assert.Equal(SettingsJson, json);
        }

        [Fact]
        public void UpdateInfoRoundTripsThroughContextAndResolver()
        {
            const string json = "{\"Version\":\"2.1\",\"DownloadUrl\":\"https://example.test/u\"}";
            var info = UpdateInfoGenerationContext.Default.UpdateInfo;
            // The resolver form lets the generic Deserialize and Serialize calls below find
            // UpdateInfo's metadata without a JsonTypeInfo argument.
            var options = new JsonSerializerOptions { TypeInfoResolver = UpdateInfoGenerationContext.Default };

            Assert.Equal(json, JsonSerializer.Serialize(new UpdateInfo { Version = "2.1", DownloadUrl = "https://example.test/u" }, info));
            Assert.Equal("2.1", JsonSerializer.Deserialize(json, info)!.Version);
            var read = JsonSerializer.Deserialize<UpdateInfo>(json, options)!;
            Assert.Equal("https://example.test/u", read.DownloadUrl);
            // Serializing the object read back reproduces the input, so neither property is lost
            // or renamed in a round trip.
            Assert.Equal(json, JsonSerializer.Serialize(read, options));
        }
    }
}
