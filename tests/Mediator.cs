/*
 * Sends a request through a real MediatR mediator to a handler that records what it got. Build
 * scans the library assembly first and then adds the test's handler. Send then asserts that this
 * exact request instance arrived before it returns the handler's answer. One overload serves
 * requests with responses and one serves requests without.
 */
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Platform.DocumentImages.Contracts.Tests;

/// <summary>
/// Sends a request through a real IMediator to one handler, checks that the handler received that
/// very request and hands back what the handler answered.
/// </summary>
public static class Mediator
{
    public static async Task<TResponse> Send<TRequest, TResponse>(TRequest request, Func<TRequest, TResponse> answer)
        where TRequest : class, IRequest<TResponse>
    {
        var handler = new Handler<TRequest, TResponse>(answer);
        // The handler is registered after the assembly scan, so a single IRequestHandler resolve
        // returns this registration, the last one.
        var response = await Build(services => services.AddSingleton<IRequestHandler<TRequest, TResponse>>(handler)).Send(request);
        // Assert.Same fails if the mediator passed a copy or a different request.
        Assert.Same(request, handler.Received);
        return response;
    }

    public static async Task Send<TRequest>(TRequest request) where TRequest : class, IRequest
    {
        var handler = new Handler<TRequest>();
        await Build(services => services.AddSingleton<IRequestHandler<TRequest>>(handler)).Send(request);
        Assert.Same(request, handler.Received);
    }

    private static IMediator Build(Action<IServiceCollection> addHandler)
    {
        var services = new ServiceCollection()
            .AddMediatR(configuration => configuration.RegisterServicesFromAssemblyContaining<AssemblyMarker>());
        // Runs after AddMediatR so that the test's registration comes last.
        addHandler(services);
        return services.BuildServiceProvider().GetRequiredService<IMediator>();
    }

    private sealed class Handler<TRequest, TResponse>(Func<TRequest, TResponse> answer) : IRequestHandler<TRequest, TResponse>
        where TRequest : class, IRequest<TResponse>
    {
        /// <summary>
        /// Stays null until Handle runs, so Assert.Same also fails if the handler was never called.
        /// </summary>
        public TRequest? Received { get; private set; }

        public Task<TResponse> Handle(TRequest request, CancellationToken cancellationToken)
        {
            Received = request;
            return Task.FromResult(answer(request));
        }
    }

    /// <summary>
    /// The variant for requests with no response, which only records the request it got.
    /// </summary>
    private sealed class Handler<TRequest> : IRequestHandler<TRequest> where TRequest : class, IRequest
    {
        public TRequest? Received { get; private set; }

        public Task Handle(TRequest request, CancellationToken cancellationToken)
        {
            Received = request;
            return Task.CompletedTask;
        }
    }
}
