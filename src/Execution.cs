namespace TradeLibrary
{
    //Load behavior 10: Populate a child object -- required
    public class Execution
    {
    /// <summary>
    /// In the sample, the fills sum to the trade's Quantity.
    /// </summary>
    public int Quantity;
    public double Price;
    }

}
