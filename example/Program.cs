/*
 * Parses an agreement key and a decimal sum from the command line, finds the version of that
 * agreement in effect today, and applies the sum to its balance and its latest deliveries. It then
 * saves and prints the new balance and each delivery. Exit codes are 2 for bad arguments, 1 for an
 * unknown key and 0 on success.
 */
namespace QuariDor.Example
{
    using System;
    using System.Globalization;
    using QuariDor.ModelExt;

    /// <summary>
    /// Applies a sum to an agreement's balance and deliveries: dotnet run --project example -- KEY SUM
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            decimal sum;
            // The sum is read with the invariant culture, so "1,250.5" gives 1250.5 on any
            // machine. A wrong argument count or a non-number prints the usage line.
            if (args.Length != 2 || !decimal.TryParse(args[1], NumberStyles.Number, CultureInfo.InvariantCulture, out sum))
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- AGREEMENT_KEY SUM");
                return 2;
            }

            using (var context = new QuariDorContext())
            {
                context.Database.CreateIfNotExists();
                var agreement = context.Agreements.ByDate(DateTime.Today, args[0]);
                if (agreement == null)
                {
                    Console.Error.WriteLine("No agreement has the key " + args[0] + ".");
                    return 1;
                }

                var deliveries = AgreementExt.LastDeliveries(context, agreement);
                agreement.ChangeBalance(context, sum, deliveries);
                context.SaveChanges();

                Console.WriteLine("balance: " + agreement.balance);
                Console.WriteLine("document accounting with holding: " + agreement.IsDocumentAccountingWithHolding());
                foreach (var delivery in deliveries)
                    Console.WriteLine("{0:yyyy-MM-dd}  sumAll {1}  paymentSum {2}", delivery.date, delivery.sumAll, delivery.paymentSum);
            }
            return 0;
        }
    }
}
