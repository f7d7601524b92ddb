/*
 * Drives TradeProcessor from the command line: argument 0 is the ID to load, arguments 1 to 4 set
 * the new trade's symbol, side, quantity and price, and the rest are fill pairs; both trades are
 * written through Print.
 */
using System;

namespace TradeLibrary.Example
{
    //Prints the trade that Load(ID) returns, then adds one built from the arguments and prints it
    public class Program
    {
        public static void Main(string[] Args)
        {
            TradeProcessor Processor = new TradeProcessor();

            Print(Processor.Load(int.Parse(Args[0])));

            Trade NewTrade = Processor.Create();
            NewTrade.Symbol = Args[1];
            NewTrade.Side = Args[2];
            NewTrade.Quantity = int.Parse(Args[3]);
            NewTrade.Price = double.Parse(Args[4]);

            // Fills come in quantity-then-price pairs from index 5, so the number of arguments
            // after index 4 must be even; with 10 1.5 20 2.0 there, two executions are added.
            for (int Index = 5; Index < Args.Length; Index += 2)
            {
                Execution NewExecution = new Execution();
                NewExecution.Quantity = int.Parse(Args[Index]);
                NewExecution.Price = double.Parse(Args[Index + 1]);
                NewTrade.Executions.Add(NewExecution);
            }

            // Prints Add's return value rather than NewTrade.
            Print(Processor.Add(NewTrade));
        }

        private static void Print(Trade PrintedTrade)
        {
            Console.WriteLine("Trade {0}: {1} {2} {3} @ {4}", PrintedTrade.ID, PrintedTrade.Side,
                PrintedTrade.Quantity, PrintedTrade.Symbol, PrintedTrade.Price);
            for (int Index = 0; Index < PrintedTrade.Executions.Count; Index++)
            {
                Console.WriteLine("  Fill {0} @ {1}", PrintedTrade.Executions[Index].Quantity,
                    PrintedTrade.Executions[Index].Price);
            }
        }
    }
}
