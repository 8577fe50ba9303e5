namespace BaseLibrary.Serializers
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Serialization)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::MivatixSDK.Model.SettingsDTO))]
    internal partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
