namespace Starward.RPC.Update.Metadata
{
internal partial class MetadataJsonContext
{
    /// <summary>
    /// The default <see cref="System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> for <see cref="global::Starward.RPC.Update.Github.GithubAuthor"/>.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.RPC.Update.Github.GithubAuthor> GithubAuthor => _GithubAuthor ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.RPC.Update.Github.GithubAuthor>)Options.GetTypeInfo(typeof(global::Starward.RPC.Update.Github.GithubAuthor));
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.RPC.Update.Github.GithubAuthor> Create_GithubAuthor(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Starward.RPC.Update.Github.GithubAuthor>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Starward.RPC.Update.Github.GithubAuthor> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Starward.RPC.Update.Github.GithubAuthor>
            {
                ObjectCreator = static () => new global::Starward.RPC.Update.Github.GithubAuthor(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => GithubAuthorPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Starward.RPC.Update.Github.GithubAuthor).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = GithubAuthorSerializeHandler
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Starward.RPC.Update.Github.GithubAuthor>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
}
