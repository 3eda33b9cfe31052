/*
 * Tests the budget head model's validation and its period arithmetic. Validation covers both
 * required names, a 150-character name limit, a period of 1 to 12 months and an end that must not
 * come before the start. The period tests trace a November-to-February head across the turn of the
 * year, through its count, month list, dates, labels and range checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Models.Budget.Resources;
using Xunit;

namespace Models.Budget.Tests
{
    public class BudgetHeadModelTests
    {
        /// <summary>
        /// Code 7 and both names are fixed, so only the period varies and the code-name labels have
        /// known values.
        /// </summary>
        static BudgetHeadModel Head(int fromYear, int fromMonth, int toYear, int toMonth)
        {
            return new BudgetHeadModel { BudgetHeadCode = 7, Name = "Budget", Arabic_Name = "ميزانية", FromYear = fromYear, FromMonth = fromMonth, ToYear = toYear, ToMonth = toMonth };
        }

        [Fact]
        public void Validator_refuses_missing_names()
        {
            var head = Head(2025, 1, 2025, 12);
            head.Name = null;
            head.Arabic_Name = "";

            Assert.Equal(new[] { "Name is required.", "Arabic name is required." }, Validation.Errors(head));
        }

        [Fact]
        public void Validator_checks_name_length_at_150_characters()
        {
            var head = Head(2025, 1, 2025, 12);
            head.Name = new string('a', 150);
            Assert.Empty(Validation.Errors(head));

            head.Name = new string('a', 151);
            Assert.Equal(new[] { BudgetHeadRes.NameExceededMaxLength }, Validation.Errors(head));
        }

        /// <summary>
        /// December 2024 to December 2025 spans 13 months and fails. May to April reports only the
        /// range message, because Validator runs the model's own Validate only after every property
        /// passes. That is why the next test calls Validate directly.
        /// </summary>
        [Theory]
        [InlineData(2025, 1, 2025, 12, true)]
        [InlineData(2024, 12, 2025, 12, false)]
        [InlineData(2025, 5, 2025, 4, false)]
        public void Validator_keeps_the_period_from_1_to_12_months(int fromYear, int fromMonth, int toYear, int toMonth, bool valid)
        {
            var errors = Validation.Errors(Head(fromYear, fromMonth, toYear, toMonth));

            Assert.Equal(valid ? new string[0] : new[] { BudgetHeadRes.MonthsCountRange }, errors);
        }

        [Fact]
        public void Validate_refuses_an_end_before_the_start()
        {
            var head = Head(2025, 5, 2025, 4);

            var result = Assert.Single(head.Validate(new ValidationContext(head)));
            Assert.Equal(BudgetHeadRes.FromMonthsAndYearBiggerThanToMonthsYears, result.ErrorMessage);
            // An equal start and end month is a one-month period and passes.
            Assert.Empty(Head(2025, 4, 2025, 4).Validate(new ValidationContext(head)));
        }

        [Fact]
        public void Period_spans_the_turn_of_the_year()
        {
            var head = Head(2024, 11, 2025, 2);

            // November 2024 to February 2025 counts 4 months: 2 left in 2024 plus 2 in 2025.
            Assert.Equal(4, head.MonthsCount);
            Assert.Equal(new[] { 11, 12, 1, 2 }, head.GetMonthsList());
            // A calendar month maps to the first day of that month inside the period: month 1
            // gives January 2025, and month 5, outside the period, gives DateTime.MinValue.
            Assert.Equal(new DateTime(2025, 1, 1), head.GetYearMonthByMonth(1));
            Assert.Equal(DateTime.MinValue, head.GetYearMonthByMonth(5));
            Assert.Equal(new DateTime(2024, 11, 1), head.GetYearMonthByMonth().First());
            Assert.Equal(new DateTime(2024, 11, 1), head.GetFromDate());
            Assert.Equal(new DateTime(2025, 2, 1), head.GetToDate());
            // Unlike the dashboard's year/month text, these month/year labels do not pad the
            // month.
            Assert.Equal("11/2024", head.FromMonthYear);
            Assert.Equal("2/2025", head.ToMonthYear);
            Assert.Equal("7 - Budget", head.CodeNameEn);
            Assert.Equal("7 - ميزانية", head.CodeNameAr);
            // A period that ended in February 2025 counts as ended, while one ending in 2999 or in
            // the current month does not.
            Assert.True(head.IsBudgetHeadPeriodEnded());
            Assert.False(Head(2999, 1, 2999, 12).IsBudgetHeadPeriodEnded());
            Assert.False(Head(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Year, DateTime.Today.Month).IsBudgetHeadPeriodEnded());
        }

        [Theory]
        [InlineData(2024, 11, true)]
        [InlineData(2025, 2, true)]
        [InlineData(2024, 10, false)]
        [InlineData(2025, 3, false)]
        public void Year_month_is_in_range_only_inside_the_period(int year, int month, bool inRange)
        {
            var head = Head(2024, 11, 2025, 2);

            Assert.Equal(inRange, head.IsYearMonthInRange(year, month));
            // With the first date fixed at December 2024, inside the period, the two-date overload
            // gives the same answer as the year/month form.
            Assert.Equal(inRange, head.IsYearMonthInRange(new DateTime(2024, 12, 1), new DateTime(year, month, 1)));
        }
    }
}
