namespace Starward.Setup.Core
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Starward.Setup.Core;
    using global::Starward.Setup.Core.Github;

    /// <summary>
    /// Provides metadata about the set of statically generated serialized types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Starward.Setup.Core.ReleaseInfo))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Starward.Setup.Core.ReleaseManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Starward.Setup.Core.Github.GithubRelease))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Starward.Setup.Core.Github.GithubRelease>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Starward.Setup.Core.Github.GithubMarkdownRequest))]
    internal partial class ReleaseJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>? _Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAsset>? _GithubAsset;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAuthor>? _GithubAuthor;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubMarkdownRequest>? _GithubMarkdownRequest;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubRelease>? _GithubRelease;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubUploader>? _GithubUploader;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.InstallType>? _InstallType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.ReleaseFile>? _ReleaseFile;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.ReleaseFilePatch>? _ReleaseFilePatch;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.ReleaseInfo>? _ReleaseInfo;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.ReleaseInfoDetail>? _ReleaseInfoDetail;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.ReleaseInfoDiff>? _ReleaseInfoDiff;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.ReleaseManifest>? _ReleaseManifest;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.ReleaseSetup>? _ReleaseSetup;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Starward.Setup.Core.ReleaseInfoDetail>>? _DictionaryStringReleaseInfoDetail;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Starward.Setup.Core.ReleaseInfoDiff>>? _DictionaryStringReleaseInfoDiff;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Starward.Setup.Core.Github.GithubAsset>>? _ListGithubAsset;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Starward.Setup.Core.Github.GithubRelease>>? _ListGithubRelease;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Starward.Setup.Core.ReleaseFile>>? _ListReleaseFile;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<string>>? _ListString;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset>? _DateTimeOffset;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Runtime.InteropServices.Architecture>? _Architecture;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>? _Int32;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>? _Int64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? _String;

        private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags = global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean => _Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAsset> GithubAsset => _GithubAsset ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAsset>)Options.GetTypeInfo(typeof(global::Starward.Setup.Core.Github.GithubAsset));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAsset> Create_GithubAsset(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Starward.Setup.Core.Github.GithubAsset>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAsset> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Starward.Setup.Core.Github.GithubAsset> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Starward.Setup.Core.Github.GithubAsset>
                {
                    ObjectCreator = static () => new global::Starward.Setup.Core.Github.GithubAsset(),
                    PropertyMetadataInitializer = _ => GithubAssetPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetConstructor(InstanceMemberBindingFlags, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = GithubAssetSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions()
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Starward.Setup.Core.Github.GithubAsset>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GithubAssetPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Url,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Url = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Url",
                JsonPropertyName = "url",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("Url", InstanceMemberBindingFlags, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).BrowserDownloadUrl,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).BrowserDownloadUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BrowserDownloadUrl",
                JsonPropertyName = "browser_download_url",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("BrowserDownloadUrl", InstanceMemberBindingFlags, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Id,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("Id", InstanceMemberBindingFlags, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).NodeId,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).NodeId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NodeId",
                JsonPropertyName = "node_id",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("NodeId", InstanceMemberBindingFlags, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Name,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("Name", InstanceMemberBindingFlags, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Label,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Label = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Label",
                JsonPropertyName = "label",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("Label", InstanceMemberBindingFlags, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).State,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).State = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "State",
                JsonPropertyName = "state",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("State", InstanceMemberBindingFlags, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).ContentType,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).ContentType = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContentType",
                JsonPropertyName = "content_type",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("ContentType", InstanceMemberBindingFlags, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Size,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Size = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Size",
                JsonPropertyName = "size",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("Size", InstanceMemberBindingFlags, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info8);
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).DownloadCount,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).DownloadCount = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DownloadCount",
                JsonPropertyName = "download_count",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("DownloadCount", InstanceMemberBindingFlags, binder: null, returnType: typeof(int), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info9);
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTimeOffset>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).CreatedAt,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).CreatedAt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedAt",
                JsonPropertyName = "created_at",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("CreatedAt", InstanceMemberBindingFlags, binder: null, returnType: typeof(global::System.DateTimeOffset), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTimeOffset>(options, info10);
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTimeOffset>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).UpdatedAt,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).UpdatedAt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdatedAt",
                JsonPropertyName = "updated_at",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("UpdatedAt", InstanceMemberBindingFlags, binder: null, returnType: typeof(global::System.DateTimeOffset), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTimeOffset>(options, info11);
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Starward.Setup.Core.Github.GithubUploader>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.Github.GithubAsset),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Uploader,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.Github.GithubAsset)obj).Uploader = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Uploader",
                JsonPropertyName = "uploader",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAsset).GetProperty("Uploader", InstanceMemberBindingFlags, binder: null, returnType: typeof(global::Starward.Setup.Core.Github.GithubUploader), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Starward.Setup.Core.Github.GithubUploader>(options, info12);
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;

            return properties;
        }
    }
}
