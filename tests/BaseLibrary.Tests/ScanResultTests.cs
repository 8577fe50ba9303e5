/*
 * xUnit tests that pin the exact JSON ScanResultGenerationContext produces for ScanResult and
 * check that it reads back. They use the context's JsonTypeInfo directly, and also options that
 * take the context as their type resolver. A third test shows that converters added to the options
 * take precedence over the context's metadata. It also shows that a converter factory returning
 * null makes serialization throw.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using BaseLibrary.Serializers;
using MivatixSDK.Model;
using Xunit;

namespace BaseLibrary.Tests
{
    public class ScanResultTests
    {
        /// <summary>
        /// Expected output: properties in ScanResult's declaration order, with their own names and
        /// no whitespace. Both round-trip tests compare against this exact string, so it must
        /// change if properties are reordered or renamed.
        /// </summary>
        private const string Json = "{\"IsMalware\":true,\"Name\":\"a.exe\",\"MalwareScore\":0.75,\"Path\":\"/tmp/a.exe\"}";

        [Fact]
        public void RoundTripsThroughDefaultContext()
        {
            var info = ScanResultGenerationContext.Default.ScanResult;
            var result = new ScanResult(0.75, "a.exe", "/tmp/a.exe") { IsMalware = true };

            Assert.Equal(Json, JsonSerializer.Serialize(result, info));
            // A null reference serializes to the JSON literal null rather than throwing.
            Assert.Equal("null", JsonSerializer.Serialize<ScanResult>(null!, info));

            // ScanResult has no parameterless constructor, so reading back relies on its
            // constructor parameters matching Name, MalwareScore and Path, with IsMalware set
            // afterwards.
            var read = JsonSerializer.Deserialize(Json, info)!;
            Assert.Equal(0.75, read.MalwareScore);
            Assert.Equal("a.exe", read.Name);
            Assert.Equal("/tmp/a.exe", read.Path);
            Assert.True(read.IsMalware);
        }

        [Fact]
        public void RoundTripsAsTypeInfoResolver()
        {
            // With the context as TypeInfoResolver, the generic overloads, which take no
            // JsonTypeInfo, find ScanResult's metadata through the options.
            var options = new JsonSerializerOptions { TypeInfoResolver = ScanResultGenerationContext.Default };

            var read = JsonSerializer.Deserialize<ScanResult>(Json, options)!;
            Assert.Equal("/tmp/a.exe", read.Path);
            Assert.True(read.IsMalware);
            Assert.Equal(Json, JsonSerializer.Serialize(read, options));
        }

        [Fact]
        public void UsesRuntimeConverterAndRejectsNullFromFactory()
        {
            var withConverter = new JsonSerializerOptions { TypeInfoResolver = ScanResultGenerationContext.Default };
            // Converters on the options win over the resolver's metadata, so the whole object is
            // written as just its name, "a.exe".
            withConverter.Converters.Add(new NameOnlyConverter());
            Assert.Equal("\"a.exe\"", JsonSerializer.Serialize(new ScanResult(0.1, "a.exe", "/a"), withConverter));

            var withFactory = new JsonSerializerOptions { TypeInfoResolver = ScanResultGenerationContext.Default };
            withFactory.Converters.Add(new NullFactory());
            // CanConvert accepts ScanResult but CreateConverter returns null, which
            // System.Text.Json rejects with InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => JsonSerializer.Serialize(new ScanResult(0.1, "a.exe", "/a"), withFactory));
        }

        private class NameOnlyConverter : JsonConverter<ScanResult>
        {
            public override ScanResult Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                // Expects a JSON string token; the score becomes 0 and the path empty, since only
                // the name is carried.
                return new ScanResult(0, reader.GetString()!, string.Empty);
            }

            public override void Write(Utf8JsonWriter writer, ScanResult value, JsonSerializerOptions options)
            {
                writer.WriteStringValue(value.Name);
            }
        }

        private class NullFactory : JsonConverterFactory
        {
            public override bool CanConvert(Type typeToConvert)
            {
                return typeToConvert == typeof(ScanResult);
            }

            public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
            {
                return null;
            }
        }
    }
}
