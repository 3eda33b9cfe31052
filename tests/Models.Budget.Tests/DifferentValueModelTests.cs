/*
 * Tests different-value models. Validation requires both descriptions and the condition's column
 * name. Display labels read through DisplayAttribute resolve to their English resource texts.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Models.Budget.Resources;
using Xunit;

namespace Models.Budget.Tests
{
    public class DifferentValueModelTests
    {
        static string Label<T>(string property)
        {
            // GetName resolves a resource-backed label to text; a missing property or attribute
            // makes this call throw, which fails the test.
            return typeof(T).GetProperty(property).GetCustomAttribute<DisplayAttribute>().GetName();
        }

        [Fact]
        public void Validator_refuses_missing_descriptions_and_column_name()
        {
            Assert.Equal(new[] { BudgetItemRes.DescriptionArRequired, BudgetItemRes.DescriptionEnRequired }, Validation.Errors(new DifferentValueModel()));
            Assert.Equal(new[] { BudgetItemRes.ColumnNameRequired }, Validation.Errors(new DifferentValueConditionModel()));
            Assert.Empty(Validation.Errors(new DifferentValueModel { DescriptionAr = "بدل", DescriptionEn = "Allowance" }));
        }

        [Fact]
        public void Labels_come_from_their_resources()
        {
            Assert.Equal("Operator", Label<DifferentValueConditionModel>("Operator"));
            Assert.Equal("Value 1", Label<DifferentValueConditionModel>("Value1"));
            Assert.Equal("Priority", Label<DifferentValueModel>("Priority"));
            Assert.Equal("Months", Label<DifferentValueModel>("Months"));
            Assert.Equal("Year", Label<BudgetEmployeeDetailModel>("Year"));
            // The employee detail's Month property carries the label "Months", so the label and
            // the property name differ.
            Assert.Equal("Months", Label<BudgetEmployeeDetailModel>("Month"));
        }
    }
}
