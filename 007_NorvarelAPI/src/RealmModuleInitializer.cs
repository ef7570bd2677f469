class RealmModuleInitializer
{
    [Realms.Preserve]
    public static void Initialize()
    {
        // Registers the two cache models as the default Realm schema. Other types are not
        // included.
        Realms.Schema.RealmSchema.AddDefaultTypes(new[] { typeof(Norvarel.API.Services.ApiCache.CacheModel),  typeof(Norvarel.API.Services.ApiCache.RequestModel) });
    }
}
