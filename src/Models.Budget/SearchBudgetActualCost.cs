/*
 * Search criteria for actual budget costs, adding employee, cost type, year and a month list to
 * QuickSearchModel.
 */
namespace Models.Budget
{
    using Models.Base;
    using System.Collections.Generic;

    public class SearchBudgetActualCost : QuickSearchModel
    {
        public int? SrchEmployeeCode { get; set; }
        public int? SrchBudgetActualCostTypeCode { get; set; }
        public int? SrchCostYear { get; set; }
        public List<int> SrchCostMonth { get; set; } 
    }
}
