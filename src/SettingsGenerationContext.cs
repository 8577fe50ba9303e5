using System.Text.Json.Serialization;
using MivatixSDK.Model;

namespace BaseLibrary.Serializers
{
    [JsonSerializable(typeof(SettingsDTO))]
    public partial class SettingsGenerationContext : JsonSerializerContext
    {
    }
}
