/*
 * Supplies System.Text.Json contracts and direct writers for GitHub update types, as part of a
 * partial serializer context that also serves as a type-info resolver. Each public contract
 * property fetches its JsonTypeInfo from Options once and caches it in a backing field. A Create_
 * method builds that contract from three parts: a parameterless-constructor factory, a property
 * initializer that maps C# names to JSON names, and a serialize handler. The serialize handlers
 * write members in a fixed order using pre-encoded PropName_ field names, with no converter lookup
 * or reflection.
 */
#pragma warning disable CS0162
#nullable enable

using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Starward.RPC.Update.Metadata
{
    internal partial class MetadataJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a GithubAuthor as one JSON object with its 18 members in fixed order. Id is
        /// written as a number, SiteAdmin as a boolean and every other member as a string.
        /// </summary>
        private void GithubAuthorSerializeHandler(Utf8JsonWriter writer, global::Starward.RPC.Update.Github.GithubAuthor value)
        {
            // A null author is written as the JSON literal null rather than an empty object, so
            // the enclosing array or property still receives one valid value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The name comes from a pre-encoded PropName_ field, so no escaping happens per call.
            // WriteString writes JSON null when the string value is null.
            writer.WriteString(PropName_login, value.Login);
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
            writer.WriteBoolean(PropName_site_admin, value.SiteAdmin);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Starward.RPC.Update.Github.GithubMarkdownRequest> GithubMarkdownRequest
        {
            // The first read calls Options.GetTypeInfo and casts the result; later reads return
            // the cached field. The cast depends on the options returning a contract typed for
            // GithubMarkdownRequest.
            get => _GithubMarkdownRequest ??= (JsonTypeInfo<global::Starward.RPC.Update.Github.GithubMarkdownRequest>)Options.GetTypeInfo(typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest));
        }

        private JsonTypeInfo<global::Starward.RPC.Update.Github.GithubMarkdownRequest> Create_GithubMarkdownRequest(JsonSerializerOptions options)
        {
            // When the options already hold a custom converter for this type, that contract is
            // used as it is and the object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Starward.RPC.Update.Github.GithubMarkdownRequest>(options, out JsonTypeInfo<global::Starward.RPC.Update.Github.GithubMarkdownRequest> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Starward.RPC.Update.Github.GithubMarkdownRequest> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Starward.RPC.Update.Github.GithubMarkdownRequest(),
                    PropertyMetadataInitializer = _ => GithubMarkdownRequestPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = GithubMarkdownRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Starward.RPC.Update.Github.GithubMarkdownRequest>(options, objectInfo);
                // The default NumberHandling keeps this type on strict number handling. Numbers
                // must be JSON numbers, not quoted strings.
                jsonTypeInfo.NumberHandling = default;
            }

            // Both branches run this line, so either kind of contract reports this context as the
            // resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds three string descriptors for GithubMarkdownRequest: Text, Mode and Context map to
        /// the JSON names text, mode and context. Each descriptor reads and writes through static
        /// lambdas that cast the boxed object, rather than through reflection.
        /// </summary>
        private static JsonPropertyInfo[] GithubMarkdownRequestPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest),
                Converter = null,
                Getter = static (obj) => ((global::Starward.RPC.Update.Github.GithubMarkdownRequest)obj).Text,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubMarkdownRequest)obj).Text = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Text",
                JsonPropertyName = "text",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest).GetProperty("Text", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // The array slot fixes the property order the serializer uses. Keep it in step with
            // the write order in GithubMarkdownRequestSerializeHandler.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Both nullable flags are false because the properties are declared as non-nullable
            // strings. They only change behaviour when the options respect nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest),
                Converter = null,
                Getter = static (obj) => ((global::Starward.RPC.Update.Github.GithubMarkdownRequest)obj).Mode,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubMarkdownRequest)obj).Mode = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Mode",
                JsonPropertyName = "mode",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest).GetProperty("Mode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Same pattern as slot 0, for Mode, which appears on the wire as mode.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest),
                Converter = null,
                Getter = static (obj) => ((global::Starward.RPC.Update.Github.GithubMarkdownRequest)obj).Context,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubMarkdownRequest)obj).Context = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Context",
                JsonPropertyName = "context",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest).GetProperty("Context", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Last of the three slots. If a property is added, the array size of 3 above must grow
            // with it, or the extra assignment throws IndexOutOfRangeException.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            // The returned array holds exactly the three descriptors built above, in the order
            // text, mode, context.
            return properties;
        }

        /// <summary>
        /// Writes a GithubMarkdownRequest as an object with text, mode and context, in that order.
        /// This is the same shape the descriptors in GithubMarkdownRequestPropInit describe.
        /// </summary>
        private void GithubMarkdownRequestSerializeHandler(Utf8JsonWriter writer, global::Starward.RPC.Update.Github.GithubMarkdownRequest value)
        {
            // A null request is written as JSON null instead of an object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // No null check is made on each member here, so a null Text is written as "text": null
            // by WriteString.
            writer.WriteString(PropName_text, value.Text);
            writer.WriteString(PropName_mode, value.Mode);
            writer.WriteString(PropName_context, value.Context);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Starward.RPC.Update.Github.GithubRelease> GithubRelease
        {
            // Same cache-on-first-read pattern as GithubMarkdownRequest, for the GithubRelease
            // contract.
            get => _GithubRelease ??= (JsonTypeInfo<global::Starward.RPC.Update.Github.GithubRelease>)Options.GetTypeInfo(typeof(global::Starward.RPC.Update.Github.GithubRelease));
        }

        /// <summary>
        /// Follows the same steps as Create_GithubMarkdownRequest. Property metadata comes from
        /// GithubReleasePropInit, and writing goes through GithubReleaseSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Starward.RPC.Update.Github.GithubRelease> Create_GithubRelease(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Starward.RPC.Update.Github.GithubRelease>(options, out JsonTypeInfo<global::Starward.RPC.Update.Github.GithubRelease> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Starward.RPC.Update.Github.GithubRelease> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Starward.RPC.Update.Github.GithubRelease(),
                    PropertyMetadataInitializer = _ => GithubReleasePropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubRelease).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = GithubReleaseSerializeHandler
                };

                // CreateObjectInfo combines the options with the creator, initializer and handler
                // into one typed contract.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Starward.RPC.Update.Github.GithubRelease>(options, objectInfo);
                // GithubRelease also keeps the default strict number handling.
                jsonTypeInfo.NumberHandling = default;
            }

            // The contract is tagged with this context whether it came from a runtime converter or
            // from the object metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
