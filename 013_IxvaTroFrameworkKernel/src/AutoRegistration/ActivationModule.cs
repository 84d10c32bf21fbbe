/*
 * Adds a middleware to Autofac component registrations so that two steps run on each instance
 * right after the activator builds it. ValidateLifetime logs or rejects lifetime combinations,
 * throwing when a resolve from the root scope would leak a disposable or a scoped component.
 * HandleNewInstance then calls any method marked with ActivateAttribute and records singleton
 * component types in the ComponentRegistry supplied by the owning module.
 */
using System.Reflection;
using System.Collections.Concurrent;
using Autofac;
using Autofac.Core;
using Autofac.Core.Lifetime;
using Autofac.Core.Resolving;
using Autofac.Core.Resolving.Pipeline;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Reflection;
using Module = Autofac.Module;

namespace IxvaTro.Framework.Kernel.AutoRegistration;

public class ActivationModule : Module
{
    /// <summary>
    /// This is the same instance that AutoRegistrationModule registers in the container, so
    /// instances recorded here are visible to anything that resolves IComponentRegistry.
    /// </summary>
    private readonly ComponentRegistry registry;

    public ActivationModule(ComponentRegistry registry)
    {
        this.registry = registry;
    }

    protected override void Load(ContainerBuilder builder)
    {
        ArgumentNullException.ThrowIfNull(builder, nameof(builder));

        // Each registration reported by the registry's Registered event gets this middleware added
        // to its pipeline when that pipeline is built.
        builder.RegisterCallback(
            x => x.Registered += (_, args) =>
            {
                args.ComponentRegistration.PipelineBuilding += (_, pipeline) => pipeline.Use(PipelinePhase.Activation, MiddlewareInsertionMode.EndOfPhase,
                    (c, next) =>
                    {
                        // next(c) runs first so that c.Instance is already set. A throw from
                        // ValidateLifetime then fails the resolve before the activation method
                        // runs.
                        next(c);
                        ValidateLifetime(c);
                        // Pipeline middleware is synchronous, so this blocks on the async
                        // activation. HandleNewInstance catches its own exceptions, so activation
                        // failures never fail the resolve.
                        HandleNewInstance(c.Instance).GetAwaiter().GetResult();
                    });
            });
    }

    private void ValidateLifetime(ResolveRequestContext context)
    {
        // When nothing was activated, type is null, the pattern below fails, and no check runs.
        // Only namespaces whose first three characters are 'M', 's', 'i' are checked.
        var type = context.Instance?.GetType();
        // Only checks types whose namespace starts with "Pelravel"; arrays are skipped.
        if (type?.Namespace is ['M', 's', 'i', ..] && !type.IsArray)
        {
            if (context.Registration.Lifetime is RootScopeLifetime)
            {
                VmsLogger.Logger(this).Verbose("{Type} is a singleton", type);
            }
            else
            {
                // A parent scope means the activation happened in a child scope, which is allowed.
                // The else branch covers a non-singleton activated in the root scope itself.
                if (context.ActivationScope.ParentLifetimeScope is not null)
                {
                    VmsLogger.Logger(this).Verbose("{Type} is being resolved from scoped lifetime", type);
                }
                else
                {
                    var isDisposable = context.Instance is IDisposable or IAsyncDisposable;
                    // In the root scope, a disposable owned by the container would be held until
                    // the container is disposed. Transients from PerformRegistration are
                    // ExternallyOwned and pass this check, but a disposable scoped type resolved
                    // from root throws.
                    if (isDisposable && context.Registration.Ownership != InstanceOwnership.ExternallyOwned)
                    {
                        throw new InvalidOperationException($"Detected memory leak due to improper ownership of {type}");
                    }

                    if (context.Registration.Sharing == InstanceSharing.None)
                    {
                        if (context.Service is TypedService typedService &&
                            (typedService.ServiceType.IsAssignableTo(typeof(IDisposable)) ||
                             typedService.ServiceType.IsAssignableTo(typeof(IAsyncDisposable))))

                        {
                            VmsLogger.Logger(this).Verbose("{Type} is a transient disposable type", type);
                        }
                    }
                    else
                    {
                        // A shared registration resolved from root would in effect live as long as
                        // the container. So it is refused unless the implementation type carries
                        // AllowResolutionFromRootScopeAttribute.
                        if (type.GetCustomAttribute<AllowResolutionFromRootScopeAttribute>() == null)
                        {
                            throw new InvalidOperationException("MUST not resolve scoped components from the DI root");
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Exceptions from the activation method or from registry registration are logged and
    /// swallowed, so the resolved instance is still handed out.
    /// </summary>
    private async Task HandleNewInstance(object instance)
    {
        try
        {
            if (instance?.GetType().IsComponentType() == true)
            {
                await PerformActivationIfSupported(instance).ConfigureAwait(false);

                if (instance.GetType().IsSingleton())
                {
                    registry.Register(instance);
                }
            }
        }
        catch (Exception e)
        {
            VmsLogger.Logger(this).Error(e, "Exception during activation of {Component}", instance?.GetType().Name);
        }
    }

    private async Task PerformActivationIfSupported(object obj)
    {
        // A null instance yields a null method, and nothing runs. The method is invoked with no
        // arguments, so one with parameters throws, and HandleNewInstance logs that.
        var activationMethod = obj?.GetMethodWithAttribute<ActivateAttribute>();
        if (activationMethod != null)
        {
            if (activationMethod.IsAwaitable())
                {
                    // Generic awaitables such as Task<int> are logged and skipped; the method is
                    // never invoked.
                    if (activationMethod.ReturnType.IsGenericType)
                    {
                        VmsLogger.Logger(this).Error("Encountered unsupported activation method {Method} on {Component}", activationMethod.Name, obj.GetType().Name);
                        return;
                    }

                    // Only a Task result is awaited. Any other awaitable result is invoked but not
                    // waited on.
                    if (activationMethod.Invoke(obj, null) is Task task)
                    {
                        await task.ConfigureAwait(false);
                    }
                }
                else
                {
                    activationMethod.Invoke(obj, null);
                }
        }
    }
}
