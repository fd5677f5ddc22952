// Stand-in for a framework member Mono lacks: HttpRuntime.WebObjectActivator (.NET 4.7.2).
// The page's generated code reads it before creating each control; left null, every control
// is created with new T(), as on .NET Framework when no activator is set.
namespace System.Web
{
    public static class HttpRuntime
    {
        public static IServiceProvider WebObjectActivator { get; set; }
    }
}
