/*
 * Uses the shared Validation.Errors helper to check a budget actual cost model. It checks the
 * minimum amount, the date that manual entries require, and that the Hijri date text accepts only
 * real Umm al-Qura dates written day/month/year.
 */
using System;
using Models.Base.Resources;
using Models.Budget.Resources;
using Xunit;

namespace Models.Budget.Tests
{
    public class BudgetActualCostModelTests
    {
        /// <summary>
        /// Defaults the amount to 100, which is within range, so only the argument under test can
        /// produce an error.
        /// </summary>
        static BudgetActualCostModel Cost(int entryType, DateTime? costDate, string costDateHijri = null, double amount = 100)
        {
            return new BudgetActualCostModel { CostEntryTypeCode = entryType, CostDate = costDate, CostDateHijri = costDateHijri, Amount = amount };
        }

        [Fact]
        public void Validator_refuses_an_amount_below_1_and_a_manual_entry_without_date()
        {
            // An import with no date passes the date rule, so the single error here comes from the
            // amount 0 being below 1.
            Assert.Equal(new[] { BudgetActualCostRes.AmountRange }, Validation.Errors(Cost((int)Common.BudgetActualCostEntryType.Import, null, amount: 0)));
            // Manual editing (code 1) makes the Gregorian date required; the last assertion shows
            // imports are exempt.
            Assert.Equal(new[] { BudgetActualCostRes.CostDateRequired }, Validation.Errors(Cost((int)Common.BudgetActualCostEntryType.ManualEditing, null)));
            Assert.Empty(Validation.Errors(Cost((int)Common.BudgetActualCostEntryType.ManualEditing, new DateTime(2025, 3, 1))));
            Assert.Empty(Validation.Errors(Cost((int)Common.BudgetActualCostEntryType.Import, null)));
        }

        [Theory]
        [InlineData(null, true)]
        [InlineData("", true)]
        [InlineData("15/09/1445", true)]
        [InlineData("5/9/1445", true)]
        [InlineData("30/09/1445", true)]
        [InlineData("31/13/1445", false)]
        [InlineData("30/08/1445", false)]
        [InlineData("00/01/1445", false)]
        [InlineData("1445-09-15", false)]
        [InlineData("15/09", false)]
        [InlineData("15/09/x", false)]
        public void Validator_takes_only_a_real_Umm_al_Qura_date_written_day_month_year(string costDateHijri, bool valid)
        {
            // An import with no Gregorian date raises no other error, so only the Hijri check can
            // report.
            var errors = Validation.Errors(Cost((int)Common.BudgetActualCostEntryType.Import, null, costDateHijri));

            // Each invalid text yields exactly one message, whichever part of it is wrong.
            Assert.Equal(valid ? new string[0] : new[] { ValidationMessageRes.MsgInvalidHijriDateFormat }, errors);
        }
    }
}
