// Stand-in for the Volo.Abp.EventBus package, which no registry here serves: the local event bus
// that hands each published event to every registered ILocalEventHandler<TEvent>, in turn.
namespace Volo.Abp.EventBus;

using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;

public interface ILocalEventHandler<in TEvent>
{
    Task HandleEventAsync(TEvent eventData);
}

public interface ILocalEventBus
{
    Task PublishAsync<TEvent>(TEvent eventData);
}

public class LocalEventBus(IServiceProvider serviceProvider) : ILocalEventBus, ISingletonDependency
{
    public async Task PublishAsync<TEvent>(TEvent eventData)
    {
        foreach (var handler in serviceProvider.GetServices<ILocalEventHandler<TEvent>>())
        {
            await handler.HandleEventAsync(eventData);
        }
    }
}
