/*
 * Records an expected employee line under a budget item, linked to a numeric budget row. It holds
 * the beneficiary count, month count, start month and monetary values. ItemTotalValue sums two of
 * the stored values. There is no constructor, so Audit stays null until assigned.
 */
using Models.Base;
using System.ComponentModel.DataAnnotations;
using Models.Budget.Resources;

namespace Models.Budget
{
   public class BudgetExpectedEmployeeModel
    {
        public int? BudgetExpectedEmployeeCode { get; set; }

        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName="BudgetItemCodeRequired")]
        public int BudgetItemCode { get; set; }

        public int BudgetNumericBudgetCode { get; set; }

        public double ItemCalculationValue { get; set; }
        public int BeneficiariesCount { get; set; }
        public int MonthsCount { get; set; }
        public int StartMonth { get; set; }

        public double Value { get; set; }
        public double TotalValue { get; set; }

        /// <summary>
        /// Recomputed on every read, for example ItemCalculationValue 100 plus TotalValue 250 gives
        /// 350.
        /// </summary>
        public double ItemTotalValue
        {
            get { return ItemCalculationValue + TotalValue; }
        }
        public CreateModifyModel Audit { get; set; }

        public virtual BudgetItemModel BudgetItem { get; set; }
        public virtual BudgetNumericBudgetModel BudgetNumericBudget { get; set; }
    }
}
