/*
 * Pins the behaviour of TradeProcessor and ExecutionsColl with xUnit facts, each building fresh
 * instances so nothing is shared between them. The facts cover a new trade starting with no fills,
 * Add keeping the caller's own object and giving it ID 1, and Load(7) yielding a fixed MSFT buy of
 * 500 at 100 split into fills of 200 and 300. They also require the execution collection to keep
 * insertion order and to throw on null or a bad index.
 */
using System;
using Xunit;

namespace TradeLibrary.Tests
{
    public class TradeProcessorTests
    {
        [Fact]
        public void CreateReturnsTradeWithEmptyExecutions()
        {
            Trade NewTrade = new TradeProcessor().Create();

            Assert.Empty(NewTrade.Executions);
        }

        [Fact]
        public void AddGivesCallersOwnTradeIdOne()
        {
            Trade NewTrade = new Trade();
            NewTrade.Symbol = "IBM";
            NewTrade.Executions.Add(new Execution());

            Trade Added = new TradeProcessor().Add(NewTrade);

            // Assert.Same checks reference identity, so Add must set the ID on the object passed
            // in and return that object, not a copy.
            Assert.Same(NewTrade, Added);
            Assert.Equal(1, Added.ID);
            Assert.Equal("IBM", Added.Symbol);
            Assert.Single(Added.Executions);
        }

        [Fact]
        public void LoadReturnsSampleTradeWithTwoFills()
        {
            Trade Loaded = new TradeProcessor().Load(7);

            Assert.Equal(7, Loaded.ID);
            Assert.Equal("MSFT", Loaded.Symbol);
            Assert.Equal("B", Loaded.Side);
            Assert.Equal(500, Loaded.Quantity);
            Assert.Equal(100, Loaded.Price);
            Assert.Equal(2, Loaded.Executions.Count);
            Assert.Equal(200, Loaded.Executions[0].Quantity);
            Assert.Equal(300, Loaded.Executions[1].Quantity);
            Assert.Equal(100, Loaded.Executions[1].Price);
        }

        [Fact]
        public void ExecutionsKeepOrderAndRejectNullAndBadIndex()
        {
            ExecutionsColl Executions = new ExecutionsColl();
            Execution First = new Execution();
            Execution Second = new Execution();
            Executions.Add(First);
            Executions.Add(Second);

            Assert.Same(First, Executions[0]);
            Assert.Same(Second, Executions[1]);
            Assert.Throws<ArgumentNullException>(() => Executions.Add(null));
            // Index 2 is one past the last of the two items added, the first invalid position.
            Assert.Throws<ArgumentOutOfRangeException>(() => Executions[2]);
        }
    }
}
