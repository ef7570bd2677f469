/// <summary>
/// Registers CacheModel and RequestModel as the Realm default schema types when the module loads,
/// before other code in it runs.
/// </summary>
class RealmModuleInitializer
{
    [Realms.Preserve]
    [System.Runtime.CompilerServices.ModuleInitializer]
    public static void Initialize()
    {
        Realms.Schema.RealmSchema.AddDefaultTypes(new[] { typeof(Norvarel.API.Services.ApiCache.CacheModel),  typeof(Norvarel.API.Services.ApiCache.RequestModel) });
    }
}
