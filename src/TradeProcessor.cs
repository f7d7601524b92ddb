namespace TradeLibrary
{
    //Data access behavior 1: Create a stateful object -- required
    //Business behavior 19: All methods/functions have testable logic -- required
    public class TradeProcessor
    {
    //Data access behavior 2: Return a stateful object -- required
    public Trade Create()
    {

        return new Trade();
    }

    //Data access behavior 3: Add a stateful object -- required
    public Trade Add(Trade NewTrade)
    {
        //Dummy WriteInsert method for unit test
        NewTrade.ID = 1;

        // Returns the caller's own instance, now with ID 1, not a copy.
        return NewTrade;
    }
    //Data access behavior 4: Load a stateful object by criteria -- required
    public Trade Load(int ID)
    {

        // Only ID comes from the caller; every other value is fixed sample data.
        Trade NewTrade = new Trade();

        NewTrade.ID = ID;
        NewTrade.Symbol = "MSFT";
        NewTrade.Side = "B";
        NewTrade.Quantity = 500;
        NewTrade.Price = 100;

        Execution NewExecution = new Execution();

        NewExecution.Quantity = 200;
        NewExecution.Price = 100;

        NewTrade.Executions.Add(NewExecution);

        // A fresh instance is needed; reusing NewExecution would add one object twice, and both
        // entries would read 300.
        NewExecution = new Execution();

        NewExecution.Quantity = 300;
        NewExecution.Price = 100;

        // The fills total 200 + 300 = 500, the trade Quantity.
        NewTrade.Executions.Add(NewExecution);

        return NewTrade;
    }
    }
}
