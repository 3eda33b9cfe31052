/*
 * Tests budget item validation and its display helpers. A bare item reports four required-field
 * messages in a fixed order until both names, a calculated way and a period type are set. The
 * need-of-calculation flag maps to 1 or 0 and to a red or auto colour. Category and actual cost
 * type models take their messages from their own resource classes.
 */
using Models.Budget.Resources;
using Xunit;

namespace Models.Budget.Tests
{
    public class BudgetItemModelTests
    {
        [Fact]
        public void Validator_refuses_an_item_with_no_names_calculated_way_or_period_type()
        {
            // Only the code is set, so the calculated way and the period type stay at their
            // defaults, which count as missing.
            var item = new BudgetItemModel { BudgetItemCode = 3 };

            Assert.Equal(new[] { BudgetItemRes.NameRequired, BudgetItemRes.Arabic_NameRequired, BudgetItemRes.CalculatedWayRequired, BudgetItemRes.ItemPeriodTypeRequired },
                Validation.Errors(item));

            item.Name = "Housing";
            item.Arabic_Name = "سكن";
            item.CalculatedWayCode = 1;
            item.ItemPeriodTypeCode = 2;
            Assert.Empty(Validation.Errors(item));
            Assert.Equal("3 - Housing", item.CodeNameEn);
            Assert.Equal("3 - سكن", item.CodeNameAr);
        }

        [Fact]
        public void Need_of_calculation_shows_as_flag_and_colour()
        {
            var item = new BudgetItemModel { IsNeedCalculation = true };
            Assert.Equal(1, item.IsNeedCalculationInt);
            Assert.Equal("red;", item.IsNeedCalculationFormat);

            item.IsNeedCalculation = false;
            Assert.Equal(0, item.IsNeedCalculationInt);
            Assert.Equal("auto;", item.IsNeedCalculationFormat);
        }

        [Fact]
        public void Validator_checks_category_and_actual_cost_type_names_with_their_own_texts()
        {
            var category = new BudgetItemCategoryModel { Arabic_Name = new string('a', 151) };
            // The category reports the missing English name first and then the too-long Arabic
            // name.
            Assert.Equal(new[] { BudgetItemCategoryRes.NameRequired, BudgetItemCategoryRes.Arabic_NameExceededMaxLength }, Validation.Errors(category));

            var costType = new BudgetActualCostTypeModel { Name = new string('a', 151) };
            Assert.Equal(new[] { BudgetActualCostTypeRes.NameExceededMaxLength, BudgetActualCostTypeRes.Arabic_NameRequired }, Validation.Errors(costType));
        }
    }
}
