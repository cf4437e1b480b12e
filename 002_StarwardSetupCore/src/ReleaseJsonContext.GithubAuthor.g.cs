namespace Starward.Setup.Core
{
    using global::Starward.Setup.Core;
    using global::Starward.Setup.Core.Github;
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.Diagnostics;
    using global::System.Net.Http;
    using global::System.Net.Http.Json;
    using global::System.Reflection;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class ReleaseJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void GithubAssetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Starward.Setup.Core.Github.GithubAsset? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_url, value.Url);
            writer.WriteString(PropName_browser_download_url, value.BrowserDownloadUrl);
            writer.WriteNumber(PropName_id, value.Id);
            writer.WriteString(PropName_node_id, value.NodeId);
            writer.WriteString(PropName_name, value.Name);
            writer.WriteString(PropName_label, value.Label);
            writer.WriteString(PropName_state, value.State);
            writer.WriteString(PropName_content_type, value.ContentType);
            writer.WriteNumber(PropName_size, value.Size);
            writer.WriteNumber(PropName_download_count, value.DownloadCount);
            writer.WriteString(PropName_created_at, value.CreatedAt);
            writer.WriteString(PropName_updated_at, value.UpdatedAt);
            writer.WritePropertyName(PropName_uploader);
            GithubUploaderSerializeHandler(writer, value.Uploader);
            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAuthor> GithubAuthor
        {
            get => _GithubAuthor ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAuthor>)Options.GetTypeInfo(typeof(global::Starward.Setup.Core.Github.GithubAuthor));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAuthor> Create_GithubAuthor(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Starward.Setup.Core.Github.GithubAuthor>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.Setup.Core.Github.GithubAuthor> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Starward.Setup.Core.Github.GithubAuthor> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Starward.Setup.Core.Github.GithubAuthor>
                {
                    ObjectCreator = () => new global::Starward.Setup.Core.Github.GithubAuthor(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GithubAuthorPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.Github.GithubAuthor).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = GithubAuthorSerializeHandler,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Starward.Setup.Core.Github.GithubAuthor>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
