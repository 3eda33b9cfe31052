/*
 * Filter criteria for manual edits to one budget item, pairing a required item code and end date
 * with optional employee, amount, position, section and month filters.
 */
namespace Models.Budget
{
    using System;
    using Models.Base;
    using System.ComponentModel.DataAnnotations;

    public  class SearchManualEditBudgetItem
    {
        public int BudgetItemCode { get; set; }
        public DateTime SrchEndEffectDate { get; set; }

        public int? SrchEmployeeId { get; set; }
        public double? SrchOldAmount { get; set; }
        public string SrchPositionCode { get; set; }
        public string SrchSection { get; set; }
        public string SrchEndEffectMonth { get; set; }
        public string SrchEndEffectYear { get; set; }
        public int? SrchMonth { get; set; }

    }
}
