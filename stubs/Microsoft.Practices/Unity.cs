// Stand-in for Microsoft.Practices.Unity and Microsoft.Practices.Composite.Modularity (outside code; the served Unity 5 uses other
// namespaces): a small container that registers type mappings and resolves them by constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Unity
{
    public abstract class ResolverOverride { }
    public abstract class InjectionMember { }
    public abstract class LifetimeManager { internal object Value; }
    public class ContainerControlledLifetimeManager : LifetimeManager { }
    public class TransientLifetimeManager : LifetimeManager { }

    public interface IUnityContainer
    {
        T Resolve<T>(params ResolverOverride[] overrides);
        IUnityContainer RegisterType<TFrom, TTo>(LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom;
    }

    public class UnityContainer : IUnityContainer
    {
        readonly Dictionary<Type, (Type to, LifetimeManager life)> map = new Dictionary<Type, (Type, LifetimeManager)>();

        public IUnityContainer RegisterType<TFrom, TTo>(LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            map[typeof(TFrom)] = (typeof(TTo), lifetimeManager ?? new TransientLifetimeManager());
            return this;
        }

        public T Resolve<T>(params ResolverOverride[] overrides) => (T)Resolve(typeof(T));

        object Resolve(Type t)
        {
            if (t == typeof(IUnityContainer)) return this;
            if (!map.TryGetValue(t, out var m)) m = (t, new TransientLifetimeManager());
            if (m.life.Value != null) return m.life.Value;
            if (m.to.IsAbstract) throw new InvalidOperationException("No mapping registered for " + t);
            var ctor = m.to.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var o = ctor.Invoke(ctor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
            if (m.life is ContainerControlledLifetimeManager) m.life.Value = o;
            return o;
        }
    }
}

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule { void Initialize(); }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleAttribute : Attribute { public string ModuleName { get; set; } }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(string moduleName) { ModuleName = moduleName; }
        public string ModuleName { get; }
    }
}
