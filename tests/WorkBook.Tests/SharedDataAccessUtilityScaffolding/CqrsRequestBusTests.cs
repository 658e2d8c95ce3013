/*
 * Checks that CqrsRequestBus routes by the IRequest<TOutput> interface type, looking handlers up
 * through the factory given to its constructor. The int request therefore reaches DoubleHandler
 * and returns 21 × 2 = 42.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using Xunit;

namespace WorkBook.Tests.Scaffolding;

public class CqrsRequestBusTests
{
    private sealed class Double : IRequest<int>
    {
        public int Value { get; init; }
    }

    private sealed class DoubleHandler : Handler<Double, int>
    {
        public override Task<int> Handle(Double query) => Task.FromResult(query.Value * 2);
    }

    private sealed class Missing : IRequest<string> { }

    private static CqrsRequestBus CreateBus()
    {
        var handlers = new Dictionary<Type, Handler> { [typeof(IRequest<int>)] = new DoubleHandler() };
        // For any other type the dictionary indexer throws, and the Missing test expects Send to
        // report this as a CqrsHandlerException whose message names the bus.
        return new CqrsRequestBus(type => handlers[type]);
    }

    [Fact]
    public async Task SendRoutesToHandlerRegisteredForTheOutputType()
    {
        Assert.Equal(42, await CreateBus().Send(new Double { Value = 21 }));
    }

    [Fact]
    public async Task SendWithoutRegisteredHandlerThrowsCqrsHandlerException()
    {
        var ex = await Assert.ThrowsAsync<CqrsHandlerException>(() => CreateBus().Send(new Missing()));
        Assert.Contains(nameof(CqrsRequestBus), ex.Message);
    }
}
