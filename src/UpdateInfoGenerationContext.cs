namespace BaseLibrary.Serializers
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::MivatixSDK.Model.UpdateInfo))]
    public partial class UpdateInfoGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
    }
}
