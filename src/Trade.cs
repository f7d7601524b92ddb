using System;

namespace TradeLibrary
{
    //Load behavior 1: Update stateful object -- required
    public class Trade
    {
    //Load behavior 2: Populate public properities -- required
    public int ID;
    public string Symbol;
    public string Side;
    public int Quantity;
    public double Price;

    //Load behavior 3: Populate private variables -- required
    private int IDHolder;

    //Load behavior 5: Populate public properties with a data type other than Double, Int32, and Boolean -- required
    public ExecutionsColl Executions
    {
        // Read-only, so callers add executions to this instance's collection but can never replace
        // it, and it is never null.
        get { return ExecutionsHolder; }
    }

    //Load behavior 6: Populate private variables with a data type other than Double, Int32, and Boolean -- required
    private ExecutionsColl ExecutionsHolder = new ExecutionsColl();
    }
}
