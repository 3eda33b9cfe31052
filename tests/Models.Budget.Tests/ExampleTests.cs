/*
 * Runs the budget head example in-process with console output captured, and compares its text for
 * one valid period and one invalid input.
 */
using System;
using System.IO;
using Xunit;

namespace Models.Budget.Tests
{
    public class ExampleTests
    {
        static string Run(params string[] args)
        {
            var saved = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                BudgetHeadExample.Program.Main(args);
            }
            finally
            {
                // Restoring the writer in finally keeps later output on the real console even if
                // Main throws.
                Console.SetOut(saved);
            }
            // Line endings become \n, so the expected strings match on Windows.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void Example_prints_the_months_of_a_valid_period_or_the_errors()
        {
            Assert.Equal("Budget 2025: 4 months\n2024-11\n2024-12\n2025-01\n2025-02\n", Run("Budget 2025", "ميزانية 2025", "2024", "11", "2025", "2"));
            Assert.Equal("Name is required.\nThe budget period must be from 1 to 12 months.\n", Run("", "ميزانية", "2024", "1", "2025", "2"));
        }
    }
}
