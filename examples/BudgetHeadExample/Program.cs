/*
 * Parses six command-line arguments into a budget head model and runs the DataAnnotations
 * validator on it. It then prints either each error message, or the month count followed by one
 * yyyy-MM line per month of the period. The exit code tells the outcomes apart: 2 for the wrong
 * argument count, 1 for an invalid model and 0 for success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Models.Budget;

namespace BudgetHeadExample
{
    // Validates a budget head given as: name arabicName fromYear fromMonth toYear toMonth
    // and prints its errors, or the months of its period when it is valid.
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 6)
            {
                Console.Error.WriteLine("usage: name arabicName fromYear fromMonth toYear toMonth");
                return 2;
            }

            // int.Parse throws a FormatException on a non-numeric year or month argument instead
            // of reporting a validation message.
            var model = new BudgetHeadModel
            {
                Name = args[0],
                Arabic_Name = args[1],
                FromYear = int.Parse(args[2]),
                FromMonth = int.Parse(args[3]),
                ToYear = int.Parse(args[4]),
                ToMonth = int.Parse(args[5])
            };

            var results = new List<ValidationResult>();
            // Passing true checks every validation attribute, not only Required, and collects the
            // messages in validator order, for example "Name is required." before the period range
            // message.
            if (!Validator.TryValidateObject(model, new ValidationContext(model), results, true))
            {
                foreach (var result in results)
                    Console.WriteLine(result.ErrorMessage);
                return 1;
            }

            Console.WriteLine("{0}: {1} months", model.Name, model.MonthsCount);
            foreach (var month in model.GetYearMonthByMonth())
                Console.WriteLine(month.ToString("yyyy-MM", CultureInfo.InvariantCulture));
            return 0;
        }
    }
}
