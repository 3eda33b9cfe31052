/*
 * Holds one salary amount for an employee and band within a budget head, in local and currency
 * terms, with the Acc variants beside them. The amount and currency fields are nullable, so a
 * missing value stays distinct from zero.
 */
namespace Models.Budget
{
    public class BudgetSalaryDetailModel
    {
        public int BudgetSalaryDetailCode { get; set; }

        public int BudgetHeadCode { get; set; }

        public int EmployeeCode { get; set; }

        public int BandCode { get; set; }

        public double? Amount { get; set; }

        /// <summary>
        /// A short? code, so it can be null when no currency is recorded.
        /// </summary>
        public short? CurrencyCode { get; set; }

        public double? CurrencyAmount { get; set; }

        public double? AmountAcc { get; set; }

        public double? CurrencyAmountAcc { get; set; }

        public virtual BudgetHeadModel BudgetHead { get; set; }

    }
}
