/*
 * Tests budget employee models. The end effect date is built from a month and a year, the
 * manual-edit flag reads as 1 or 0, and the expected item total is the calculation value plus the
 * total value.
 */
using System;
using System.Globalization;
using Xunit;

namespace Models.Budget.Tests
{
    public class BudgetEmployeeModelTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("en-US")]
        [InlineData("en-GB")]
        public void End_effect_date_is_the_first_of_the_end_month_in_any_culture(string culture)
        {
            // The culture is swapped and restored in finally, so a failing assertion does not
            // leave later tests running under en-US or en-GB.
            var saved = CultureInfo.CurrentCulture;
            // The empty name selects the invariant culture.
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try
            {
                Assert.Equal(new DateTime(2024, 5, 1), new BudgetEmployeeDetailModel { EndEffectMonth = 5, EndEffectYear = 2024 }.EndEffectDate);
                Assert.Equal(new DateTime(2025, 12, 1), new BudgetEmployeeDetailModel { EndEffectMonth = 12, EndEffectYear = 2025 }.EndEffectDate);
                // With no month set, the date falls back to DateTime.MinValue instead of throwing.
                Assert.Equal(DateTime.MinValue, new BudgetEmployeeDetailModel { EndEffectYear = 2024 }.EndEffectDate);
            }
            finally
            {
                CultureInfo.CurrentCulture = saved;
            }
        }

        [Fact]
        public void Manual_edit_shows_as_flag()
        {
            Assert.Equal(1, new BudgetEmployeeDetailModel { IsManualEdit = true }.IsManualEditInt);
            Assert.Equal(0, new BudgetEmployeeDetailModel().IsManualEditInt);
        }

        [Fact]
        public void Expected_employee_item_total_adds_calculation_value_and_total_value()
        {
            Assert.Equal(1750.5, new BudgetExpectedEmployeeModel { ItemCalculationValue = 250.5, TotalValue = 1500 }.ItemTotalValue);
        }
    }
}
