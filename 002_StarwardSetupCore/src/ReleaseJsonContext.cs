/*
 * Describes how release-manifest data (files, patches, install types and uploader records) maps to
 * JSON, using two paths that must agree. The Create_ methods build JsonTypeInfo metadata: an
 * object creator, a lazily built property list and an attached writer delegate. The serializer can
 * use that metadata both to read and to write. The SerializeHandler methods write the same objects
 * straight to a Utf8JsonWriter through pre-encoded property names and skip the property metadata.
 * Each Create_ method first defers to a converter supplied in the options and stamps the result
 * with this resolver before returning it.
 */
using Starward.Setup.Core.Github;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Starward.Setup.Core
{
    internal partial class ReleaseJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes an uploader record as one flat JSON object with eighteen properties in a fixed
        /// order. The names come from the PropName_ fields, so the keys are snake_case such as
        /// node_id and site_admin rather than the C# property names.
        /// </summary>
        private void GithubUploaderSerializeHandler(Utf8JsonWriter writer, global::Starward.Setup.Core.Github.GithubUploader? value)
        {
            // A null uploader becomes a JSON null literal instead of an empty object, and no start
            // or end token is written.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_login, value.Login);
            // Id is written with WriteNumber, so it appears as a bare JSON number rather than a
            // quoted string, unlike every other field here except site_admin.
            writer.WriteNumber(PropName_id, value.Id);
            writer.WriteString(PropName_node_id, value.NodeId);
            writer.WriteString(PropName_avatar_url, value.AvatarUrl);
            writer.WriteString(PropName_gravatar_id, value.GravatarId);
            writer.WriteString(PropName_url, value.Url);
            writer.WriteString(PropName_html_url, value.HtmlUrl);
            writer.WriteString(PropName_followers_url, value.FollowersUrl);
            writer.WriteString(PropName_following_url, value.FollowingUrl);
            writer.WriteString(PropName_gists_url, value.GistsUrl);
            writer.WriteString(PropName_starred_url, value.StarredUrl);
            writer.WriteString(PropName_subscriptions_url, value.SubscriptionsUrl);
            writer.WriteString(PropName_organizations_url, value.OrganizationsUrl);
            writer.WriteString(PropName_repos_url, value.ReposUrl);
            writer.WriteString(PropName_events_url, value.EventsUrl);
            writer.WriteString(PropName_received_events_url, value.ReceivedEventsUrl);
            writer.WriteString(PropName_type, value.Type);
            // SiteAdmin is the only boolean and is written as a true or false literal. The object
            // is closed right after it, so a property added to the uploader type is not serialized
            // unless a line is added here.
            writer.WriteBoolean(PropName_site_admin, value.SiteAdmin);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Starward.Setup.Core.InstallType> InstallType => _InstallType ??= (JsonTypeInfo<global::Starward.Setup.Core.InstallType>)Options.GetTypeInfo(typeof(global::Starward.Setup.Core.InstallType));

        /// <summary>
        /// Builds the contract for the InstallType enum. It is treated as a simple value, not an
        /// object, so there is no property list and no custom write handler.
        /// </summary>
        private JsonTypeInfo<global::Starward.Setup.Core.InstallType> Create_InstallType(JsonSerializerOptions options)
        {
            // A converter registered for InstallType in the options wins over the built-in
            // handling. In that case the returned info wraps that converter and the enum converter
            // below is never created.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Starward.Setup.Core.InstallType>(options, out JsonTypeInfo<global::Starward.Setup.Core.InstallType> jsonTypeInfo))
            {
                // The enum converter is obtained for these specific options, so any settings in
                // the options that affect enum converters apply to it.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Starward.Setup.Core.InstallType>(options, JsonMetadataServices.GetEnumConverter<global::Starward.Setup.Core.InstallType>(options));
            }
            // Marks the info as produced by this context so the serializer can tell which resolver
            // supplied it. This runs on both branches, including when a runtime converter was
            // found.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Starward.Setup.Core.ReleaseFile> ReleaseFile => _ReleaseFile ??= (JsonTypeInfo<global::Starward.Setup.Core.ReleaseFile>)Options.GetTypeInfo(typeof(global::Starward.Setup.Core.ReleaseFile));

        /// <summary>
        /// Builds the object contract for ReleaseFile. ObjectCreator means reading uses the
        /// parameterless constructor and then assigns each property through its setter.
        /// </summary>
        private JsonTypeInfo<global::Starward.Setup.Core.ReleaseFile> Create_ReleaseFile(JsonSerializerOptions options)
        {
            // As with the enum, a converter in the options for ReleaseFile replaces this whole
            // object description, including the fast write handler.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Starward.Setup.Core.ReleaseFile>(options, out JsonTypeInfo<global::Starward.Setup.Core.ReleaseFile> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Starward.Setup.Core.ReleaseFile> objectInfo = new JsonObjectInfoValues<global::Starward.Setup.Core.ReleaseFile>
                {
                    // No constructor-parameter metadata is given, so reading never binds JSON
                    // values to constructor arguments. Every value must reach the object through
                    // the setters defined in ReleaseFilePropInit.
                    ObjectCreator = () => new global::Starward.Setup.Core.ReleaseFile(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ReleaseFilePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ReleaseFileSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // PropertyMetadataInitializer ignores its argument and uses the captured options.
                // The eight-entry property array is therefore built only when the serializer first
                // asks for it, not here.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Starward.Setup.Core.ReleaseFile>(options, objectInfo);
                // With default number handling at type level, size values must appear as JSON
                // numbers. Quoted numbers such as "1024" are not accepted for the long properties
                // unless handling is configured elsewhere.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set after either branch so runtime-converter infos are also attributed to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the eight property descriptors for ReleaseFile, one per serialized member. Each
        /// maps a C# name to its snake_case JSON name and reads or writes through static lambdas
        /// that cast the boxed object back to ReleaseFile.
        /// </summary>
        private static JsonPropertyInfo[] ReleaseFilePropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptors filled below. Adding a
            // property means resizing this array, adding a descriptor and adding a matching write
            // in ReleaseFileSerializeHandler.
            var properties = new JsonPropertyInfo[8];

            // Maps Id to the JSON key id. Converter is null, so the string converter from the
            // options is used.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.ReleaseFile),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.ReleaseFile)obj).Id,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.ReleaseFile)obj).Id = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetProperty(nameof(global::Starward.Setup.Core.ReleaseFile.Id), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The four string properties marked non-nullable here are Id, Path, Hash and
            // CompressedHash. With those flags false, a serializer configured to respect nullable
            // annotations rejects a null value for them when reading or writing.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.ReleaseFile),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.ReleaseFile)obj).Path,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.ReleaseFile)obj).Path = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Path",
                JsonPropertyName = "path",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetProperty(nameof(global::Starward.Setup.Core.ReleaseFile.Path), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // Size and CompressedSize are longs, so they carry no nullability flags. When a key is
            // missing from the JSON, the property keeps the value the constructor gave it.
            JsonPropertyInfoValues<long> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.ReleaseFile),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.ReleaseFile)obj).Size,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.ReleaseFile)obj).Size = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Size",
                JsonPropertyName = "size",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetProperty(nameof(global::Starward.Setup.Core.ReleaseFile.Size), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };

            // For example, a manifest entry with "size": 2048 reaches the Size setter as the long
            // 2048 through this descriptor.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<long>(options, info2);

            // Maps CompressedSize to compressed_size. It is kept separate from Size, so a file can
            // record both its raw and compressed lengths.
            JsonPropertyInfoValues<long> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.ReleaseFile),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.ReleaseFile)obj).CompressedSize,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.ReleaseFile)obj).CompressedSize = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CompressedSize",
                JsonPropertyName = "compressed_size",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetProperty(nameof(global::Starward.Setup.Core.ReleaseFile.CompressedSize), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<long>(options, info3);

            JsonPropertyInfoValues<string> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.ReleaseFile),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.ReleaseFile)obj).Hash,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.ReleaseFile)obj).Hash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Hash",
                JsonPropertyName = "hash",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetProperty(nameof(global::Starward.Setup.Core.ReleaseFile.Hash), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            JsonPropertyInfoValues<string> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.ReleaseFile),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.ReleaseFile)obj).CompressedHash,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.ReleaseFile)obj).CompressedHash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CompressedHash",
                JsonPropertyName = "compressed_hash",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetProperty(nameof(global::Starward.Setup.Core.ReleaseFile.CompressedHash), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            JsonPropertyInfoValues<string> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.ReleaseFile),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.ReleaseFile)obj).UrlSuffix,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.ReleaseFile)obj).UrlSuffix = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UrlSuffix",
                JsonPropertyName = "url_suffix",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetProperty(nameof(global::Starward.Setup.Core.ReleaseFile.UrlSuffix), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // UrlSuffix is the one string whose nullability flags are not cleared, so it keeps the
            // default that allows null even when annotations are respected.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);

            // Patch is a nested object typed as nullable ReleaseFilePatch. Its contents are
            // described by the ReleaseFilePatch contract rather than by anything in this array.
            JsonPropertyInfoValues<global::Starward.Setup.Core.ReleaseFilePatch?> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.Setup.Core.ReleaseFile),
                Converter = null,
                Getter = static obj => ((global::Starward.Setup.Core.ReleaseFile)obj).Patch,
                Setter = static (obj, value) => ((global::Starward.Setup.Core.ReleaseFile)obj).Patch = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Patch",
                JsonPropertyName = "patch",
                AttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFile).GetProperty(nameof(global::Starward.Setup.Core.ReleaseFile.Patch), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(global::Starward.Setup.Core.ReleaseFilePatch), global::System.Array.Empty<global::System.Type>(), null),
            };

            // No nullability flags are changed for Patch, so a null value remains acceptable under
            // annotation checks as well.
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::Starward.Setup.Core.ReleaseFilePatch?>(options, info7);

            // The array index order matches the order in which the fast handler writes the
            // properties, id through patch.
            return properties;
        }

        /// <summary>
        /// Writes a ReleaseFile directly without consulting the property array. Its key list must
        /// be kept in step with ReleaseFilePropInit by hand, or the two write paths will give
        /// different JSON.
        /// </summary>
        private void ReleaseFileSerializeHandler(Utf8JsonWriter writer, global::Starward.Setup.Core.ReleaseFile? value)
        {
            // A null ReleaseFile is emitted as the null literal and no object tokens are written.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // When Id, Path, Hash, CompressedHash or UrlSuffix is null, Utf8JsonWriter.WriteString
            // writes the key with a JSON null value; the property is not skipped.
            writer.WriteString(PropName_id, value.Id);
            writer.WriteString(PropName_path, value.Path);
            // Both sizes go out as plain JSON numbers. For example, Size 2048 and CompressedSize
            // 900 produce "size":2048,"compressed_size":900.
            writer.WriteNumber(PropName_size, value.Size);
            writer.WriteNumber(PropName_compressed_size, value.CompressedSize);
            writer.WriteString(PropName_hash, value.Hash);
            writer.WriteString(PropName_compressed_hash, value.CompressedHash);
            writer.WriteString(PropName_url_suffix, value.UrlSuffix);
            // The key for patch is written on its own first, because the nested value is produced
            // by another handler that writes only a value and no property name.
            writer.WritePropertyName(PropName_patch);
            // Writing the nested object into the same writer keeps the patch inline inside the
            // enclosing file object.
            ReleaseFilePatchSerializeHandler(writer, value.Patch);

            // Closes the file object after patch. Anything written after this point would land
            // outside the object.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Starward.Setup.Core.ReleaseFilePatch> ReleaseFilePatch => _ReleaseFilePatch ??= (JsonTypeInfo<global::Starward.Setup.Core.ReleaseFilePatch>)Options.GetTypeInfo(typeof(global::Starward.Setup.Core.ReleaseFilePatch));

        /// <summary>
        /// Builds the object contract for ReleaseFilePatch in the same shape as ReleaseFile. The
        /// property list comes lazily from ReleaseFilePatchPropInit and the fast writer is
        /// ReleaseFilePatchSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Starward.Setup.Core.ReleaseFilePatch> Create_ReleaseFilePatch(JsonSerializerOptions options)
        {
            // A converter for ReleaseFilePatch in the options overrides this contract. It would
            // then also handle the patch value nested inside each ReleaseFile read through
            // metadata.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Starward.Setup.Core.ReleaseFilePatch>(options, out JsonTypeInfo<global::Starward.Setup.Core.ReleaseFilePatch> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Starward.Setup.Core.ReleaseFilePatch> objectInfo = new JsonObjectInfoValues<global::Starward.Setup.Core.ReleaseFilePatch>
                {
                    // Reading creates the patch through its parameterless constructor and then
                    // fills it through setters. No constructor parameters are bound.
                    ObjectCreator = () => new global::Starward.Setup.Core.ReleaseFilePatch(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ReleaseFilePatchPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Starward.Setup.Core.ReleaseFilePatch).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ReleaseFilePatchSerializeHandler,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // With default number handling here too, numeric patch fields must be plain JSON
                // numbers unless the options say otherwise.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Starward.Setup.Core.ReleaseFilePatch>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Stamped with this context on both branches, matching the other Create_ methods.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
