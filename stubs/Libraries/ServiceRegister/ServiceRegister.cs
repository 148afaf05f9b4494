// Stand-in for the outside library ServiceRegister: a host registers a module's [SingletonService]
// classes with one call, each as a singleton under the interfaces it implements.
using Microsoft.Extensions.DependencyInjection;

namespace ServiceRegister;

[AttributeUsage(AttributeTargets.Class)]
public class SingletonServiceAttribute : Attribute
{
}

/// <summary>
/// A module a host loads; its assembly holds the services to register.
/// </summary>
public interface IModule
{
}

public static class ModuleRegistration
{
    public static IServiceCollection AddModule<TModule>(this IServiceCollection services) where TModule : IModule
    {
        var singletons = typeof(TModule).Assembly.GetTypes()
            .Where(type => type is { IsClass: true, IsAbstract: false } && type.IsDefined(typeof(SingletonServiceAttribute), false));
        foreach (var type in singletons)
        {
            services.AddSingleton(type);
            foreach (var contract in type.GetInterfaces())
            {
                services.AddSingleton(contract, provider => provider.GetRequiredService(type));
            }
        }

        return services;
    }
}
