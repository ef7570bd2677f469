// Replacement of MvvmCross (not served by any registry): the IoC container, with real constructor
// injection, and the members that this app calls.
using System.Reflection;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        public static IMvxIoCProvider IoCProvider { get; set; } = new MvxIoCProvider();
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;
        object Resolve(Type type);
        bool CanResolve<T>() where T : class;
        bool CanResolve(Type type);
        void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom;
        void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class;
        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
        object IoCConstruct(Type type);
    }

    /// <summary>
    /// Registrations by type build a new object on each resolve; singletons are built once.
    /// Constructor parameters are resolved from the container.
    /// </summary>
    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, Func<object>> _factories = new();

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            Func<object> factory;
            lock (_factories)
                _factories.TryGetValue(type, out factory);
            if (factory == null)
                throw new InvalidOperationException($"Failed to resolve type {type.FullName}");
            return factory();
        }

        public bool CanResolve<T>() where T : class => CanResolve(typeof(T));

        public bool CanResolve(Type type)
        {
            lock (_factories)
                return _factories.ContainsKey(type);
        }

        public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom
            => Register(typeof(TFrom), () => IoCConstruct(typeof(TTo)));

        public void RegisterSingleton<TInterface>(TInterface instance) where TInterface : class
            => Register(typeof(TInterface), () => instance);

        public void RegisterSingleton<TInterface>(Func<TInterface> constructor) where TInterface : class
            => Register(typeof(TInterface), Lazy(() => constructor()));

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => Register(typeof(TInterface), Lazy(() => IoCConstruct(typeof(TType))));

        /// <summary>
        /// Builds the type with the public constructor whose parameters can all be resolved,
        /// preferring the one with most parameters.
        /// </summary>
        public object IoCConstruct(Type type)
        {
            // This falls back to constructors with fewer parameters when the largest one cannot be
            // filled. MvvmCross tries only the constructor with the most parameters, and throws if
            // any of its parameters neither resolves nor has a default.
            var constructors = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(p => CanResolve(p.ParameterType) || p.HasDefaultValue))
                    return constructor.Invoke(parameters.Select(p => CanResolve(p.ParameterType) ? Resolve(p.ParameterType) : p.DefaultValue).ToArray());
            }
            throw new InvalidOperationException($"Failed to construct {type.FullName}: no constructor whose parameters resolve");
        }

        private void Register(Type type, Func<object> factory)
        {
            lock (_factories)
                _factories[type] = factory;
        }

        private static Func<object> Lazy(Func<object> create)
        {
            var lazy = new Lazy<object>(create);
            return () => lazy.Value;
        }
    }
}
