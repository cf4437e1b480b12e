using System.CodeDom.Compiler;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Starward.RPC.Update.Github;

namespace Starward.RPC.Update.Metadata
{
    [GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.36511")]
    [JsonSerializable(typeof(global::Starward.RPC.Update.Github.GithubRelease))]
    [JsonSerializable(typeof(global::System.Collections.Generic.List<global::Starward.RPC.Update.Github.GithubRelease>))]
    [JsonSerializable(typeof(global::Starward.RPC.Update.Github.GithubMarkdownRequest))]
    [JsonSerializable(typeof(ReleaseVersion))]
    internal partial class MetadataJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.RPC.Update.Github.GithubUploader>? _GithubUploader;

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.RPC.Update.Github.GithubUploader> GithubUploader { get => _GithubUploader ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.RPC.Update.Github.GithubUploader>)Options.GetTypeInfo(typeof(global::Starward.RPC.Update.Github.GithubUploader)); }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GithubUploaderPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[18];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).Login,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).Login = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Login",
                JsonPropertyName = "login",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("Login", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).Id,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).Id = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Int32), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).NodeId,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).NodeId = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NodeId",
                JsonPropertyName = "node_id",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("NodeId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).AvatarUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).AvatarUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AvatarUrl",
                JsonPropertyName = "avatar_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("AvatarUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).GravatarId,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).GravatarId = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GravatarId",
                JsonPropertyName = "gravatar_id",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("GravatarId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).Url,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).Url = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Url",
                JsonPropertyName = "url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("Url", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).HtmlUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).HtmlUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HtmlUrl",
                JsonPropertyName = "html_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("HtmlUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).FollowersUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).FollowersUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FollowersUrl",
                JsonPropertyName = "followers_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("FollowersUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).FollowingUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).FollowingUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FollowingUrl",
                JsonPropertyName = "following_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("FollowingUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).GistsUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).GistsUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GistsUrl",
                JsonPropertyName = "gists_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("GistsUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).StarredUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).StarredUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "StarredUrl",
                JsonPropertyName = "starred_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("StarredUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);
            properties[10].IsGetNullable = false;
            properties[10].IsSetNullable = false;

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).SubscriptionsUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).SubscriptionsUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SubscriptionsUrl",
                JsonPropertyName = "subscriptions_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("SubscriptionsUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).OrganizationsUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).OrganizationsUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OrganizationsUrl",
                JsonPropertyName = "organizations_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("OrganizationsUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).ReposUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).ReposUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ReposUrl",
                JsonPropertyName = "repos_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("ReposUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);
            properties[13].IsGetNullable = false;
            properties[13].IsSetNullable = false;

            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).EventsUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).EventsUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EventsUrl",
                JsonPropertyName = "events_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("EventsUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);
            properties[14].IsGetNullable = false;
            properties[14].IsSetNullable = false;

            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).ReceivedEventsUrl,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).ReceivedEventsUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ReceivedEventsUrl",
                JsonPropertyName = "received_events_url",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("ReceivedEventsUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);
            properties[15].IsGetNullable = false;
            properties[15].IsSetNullable = false;

            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).Type,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).Type = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = "type",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("Type", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);
            properties[16].IsGetNullable = false;
            properties[16].IsSetNullable = false;

            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Starward.RPC.Update.Github.GithubUploader),
                Converter = null,
                Getter = (obj) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).SiteAdmin,
                Setter = static (obj, value) => ((global::Starward.RPC.Update.Github.GithubUploader)obj).SiteAdmin = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SiteAdmin",
                JsonPropertyName = "site_admin",
                AttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubUploader).GetProperty("SiteAdmin", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);

            return properties;
        }
    }
}
