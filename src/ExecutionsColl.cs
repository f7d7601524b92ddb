using System.Collections;

namespace TradeLibrary
{
    //Load behavior 7: Populate a collection holding child objects -- required
    public class ExecutionsColl : CollectionBase
    {
        //Load behavior 8: Provide a public default collection item -- required
        public Execution this[int index]
        {
            // The cast reads from the untyped list. Items enter only through Add, since there is
            // no setter.
            get { return (Execution)List[index]; }
        }
    //Load behavior 9: Add an item to a collection holding child objects -- required
    public void Add(Execution NewExecution)
    {
        List.Add(NewExecution);
    }
    }
}
