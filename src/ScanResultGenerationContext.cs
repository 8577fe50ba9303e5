namespace BaseLibrary.Serializers
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using MivatixSDK.Model;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "7.0.10.26716")]
    [JsonSerializable(typeof(MivatixSDK.Model.ScanResult))]
    public class ScanResultGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<bool> _Boolean;
        private JsonTypeInfo<string> _String;
        private JsonTypeInfo<double> _Double;
        private JsonTypeInfo<ScanResult> _ScanResult;

        public JsonTypeInfo<bool> Boolean
        {
            get
            {
                return _Boolean ??= Create_Boolean(Options, makeReadOnly: true);
            }
        }

        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options, bool makeReadOnly)
        {
            JsonTypeInfo<bool> jsonTypeInfo = null!;
            JsonConverter? customJsonConverter = null;

            if (options.Converters.Count > 0)
            {
                customJsonConverter = GetRuntimeProvidedCustomConverter(options, typeof(bool));
            }

            if (customJsonConverter != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, customJsonConverter);
            }
            else
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }
        public JsonTypeInfo<string> String
        {
            get
            {
                return _String ??= Create_String(Options, makeReadOnly: true);
            }
        }

        private JsonTypeInfo<string> Create_String(JsonSerializerOptions options, bool makeReadOnly)
        {
            JsonTypeInfo<string> jsonTypeInfo = null!;
            JsonConverter? customJsonConverter = null;

            if (options.Converters.Count > 0)
            {
                customJsonConverter = GetRuntimeProvidedCustomConverter(options, typeof(string));
            }

            if (customJsonConverter != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, customJsonConverter);
            }
            else
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);
            }

            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }
        public JsonTypeInfo<double> Double
        {
            get
            {
                return _Double ??= Create_Double(Options, makeReadOnly: true);
            }
        }

        private JsonTypeInfo<double> Create_Double(JsonSerializerOptions options, bool makeReadOnly)
        {
            JsonTypeInfo<double> jsonTypeInfo = null!;
            JsonConverter? customJsonConverter = null;

            if (options.Converters.Count > 0)
            {
                customJsonConverter = GetRuntimeProvidedCustomConverter(options, typeof(double));
            }

            if (customJsonConverter != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<double>(options, customJsonConverter);
            }
            else
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<double>(options, JsonMetadataServices.DoubleConverter);
            }

            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }
        public JsonTypeInfo<ScanResult> ScanResult
        {
            get
            {
                return _ScanResult ??= Create_ScanResult(Options, makeReadOnly: true);
            }
        }

        private JsonTypeInfo<ScanResult> Create_ScanResult(JsonSerializerOptions options, bool makeReadOnly)
        {
            JsonTypeInfo<ScanResult> jsonTypeInfo = null!;
            JsonConverter? customConverter = null;

            if (options.Converters.Count > 0)
            {
                customConverter = GetRuntimeProvidedCustomConverter(options, typeof(ScanResult));
            }

            if (customConverter != null)
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ScanResult>(options, customConverter);
            }
            else
            {
                JsonObjectInfoValues<ScanResult> objectInfo = new JsonObjectInfoValues<ScanResult>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new ScanResult((double)args[0], (string)args[1], (string)args[2]),
                    PropertyMetadataInitializer = _ => ScanResultPropInit(options),
                    ConstructorParameterMetadataInitializer = ScanResultCtorParamInit,
                    NumberHandling = JsonNumberHandling.Strict,
                    SerializeHandler = ScanResultSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ScanResult>(options, objectInfo);
            }

            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ScanResultPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ScanResult),
                Converter = null,
                Getter = (obj) => ((ScanResult)obj).IsMalware,
                Setter = (obj, value) => ((ScanResult)obj).IsMalware = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsMalware",
                JsonPropertyName = null
            });
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ScanResult),
                Converter = null,
                Getter = (obj) => ((ScanResult)obj).Name,
                Setter = (obj, value) => ((ScanResult)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null
            });
            properties[2] = JsonMetadataServices.CreatePropertyInfo<double>(options, new JsonPropertyInfoValues<double>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ScanResult),
                Converter = null,
                Getter = (obj) => ((ScanResult)obj).MalwareScore,
                Setter = (obj, value) => ((ScanResult)obj).MalwareScore = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MalwareScore",
                JsonPropertyName = null
            });
            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ScanResult),
                Converter = null,
                Getter = (obj) => ((ScanResult)obj).Path,
                Setter = (obj, value) => ((ScanResult)obj).Path = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Path",
                JsonPropertyName = null
            });

            return properties;
        }
        private static readonly JsonEncodedText PropName_IsMalware = JsonEncodedText.Encode(@"IsMalware");
        private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode(@"Name");
        private static readonly JsonEncodedText PropName_MalwareScore = JsonEncodedText.Encode(@"MalwareScore");
        private static readonly JsonEncodedText PropName_Path = JsonEncodedText.Encode(@"Path");

        private void ScanResultSerializeHandler(Utf8JsonWriter writer, ScanResult? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();

            writer.WriteBoolean(PropName_IsMalware, value.IsMalware);
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteNumber(PropName_MalwareScore, value.MalwareScore);
            writer.WriteString(PropName_Path, value.Path);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] ScanResultCtorParamInit()
        {
            return new JsonParameterInfoValues[]
            {
                new JsonParameterInfoValues
                {
                    Name = "malwareScore",
                    ParameterType = typeof(double),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = 0d
                },
                new JsonParameterInfoValues
                {
                    Name = "name",
                    ParameterType = typeof(string),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = default!
                },
                new JsonParameterInfoValues
                {
                    Name = "path",
                    ParameterType = typeof(string),
                    Position = 2,
                    HasDefaultValue = false,
                    DefaultValue = default!
                }
            };
        }
        public static ScanResultGenerationContext Default
        {
            get
            {
                return s_defaultContext ??= new ScanResultGenerationContext(new JsonSerializerOptions(s_defaultOptions));
            }
        }
        private static ScanResultGenerationContext? s_defaultContext;

        /// <summary>
        /// The source generation options associated with this context.
        /// </summary>
        protected override JsonSerializerOptions GeneratedSerializerOptions => s_defaultOptions;
        private static JsonSerializerOptions s_defaultOptions { get; } = new() { DefaultIgnoreCondition = JsonIgnoreCondition.Never, IgnoreReadOnlyFields = false, IgnoreReadOnlyProperties = false, IncludeFields = false, WriteIndented = false };

        /// <summary>
        ///  Initializes a new instance of <see cref="BaseLibrary.Serializers.ScanResultGenerationContext"/>.
        /// </summary>
        public ScanResultGenerationContext() : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="BaseLibrary.Serializers.ScanResultGenerationContext"/>
        /// with the provided options.
        /// </summary>
        public ScanResultGenerationContext(JsonSerializerOptions options) : base(options)
        {
        }

        private static JsonConverter? GetRuntimeProvidedCustomConverter(JsonSerializerOptions options, [global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicConstructors | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicConstructors)] Type type)
        {
            foreach (JsonConverter item in options.Converters)
            {
                if (item.CanConvert(type))
                {
                    JsonConverter? converter = item;
                    if (converter is JsonConverterFactory jsonConverterFactory)
                    {
                        converter = jsonConverterFactory.CreateConverter(type, options);
                        if (converter == null || converter is JsonConverterFactory)
                        {
                            throw new InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", jsonConverterFactory.GetType()));
                        }
                    }
                    return converter;
                }
            }

            return null;
        }

        /// <inheritdoc/>
        public override JsonTypeInfo? GetTypeInfo(Type type)
        {
            if (type == typeof(ScanResult))
            {
                return ScanResult;
            }
            if (type == typeof(bool))
            {
                return Boolean;
            }
            if (type == typeof(string))
            {
                return String;
            }
            if (type == typeof(double))
            {
                return Double;
            }

            return null;
        }

        JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            if (type == typeof(ScanResult))
            {
                return Create_ScanResult(options, makeReadOnly: false);
            }
            if (type == typeof(bool))
            {
                return Create_Boolean(options, makeReadOnly: false);
            }
            if (type == typeof(string))
            {
                return Create_String(options, makeReadOnly: false);
            }
            if (type == typeof(double))
            {
                return Create_Double(options, makeReadOnly: false);
            }

            return null;
        }
    }
}
