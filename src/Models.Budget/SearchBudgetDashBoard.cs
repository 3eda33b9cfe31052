/*
 * Holds two separate sets of dashboard filters, one for the by-item view and one for the by-month
 * view, each with a property that reports whether its set is complete.
 */
namespace Models.Budget
{
    using System.Collections.Generic;
    using System.Linq;

    public class SearchBudgetDashBoard
    {
        public int? SearchBudgetHeadCodeByItem { get; set; }
        public int? SearchBudgetItemCodeByItem { get; set; }
        public int? SearchCostYearByItem { get; set; }
        public List<int> SearchCostMonthByItem { get; set; }

        public int? SearchSalaryTypeForCompareByItem { get; set; }

        /// <summary>
        /// True only when head, item and year all have values and the month list is non-null with
        /// at least one entry; a null or empty list gives false.
        /// </summary>
        public bool IsSearchCriteriaByItemValid
        {
            get
            {
                return (SearchBudgetHeadCodeByItem.HasValue 
                        && SearchBudgetItemCodeByItem.HasValue 
                        && SearchCostYearByItem.HasValue 
                        && SearchCostMonthByItem?.Any() == true);
            }
        }

        public int? SearchBudgetHeadCodeByMonth { get; set; }
        public List<int> SearchBudgetItemCodeByMonth { get; set; }
        public int? SearchCostYearByMonth { get; set; }
        public int? SearchCostMonthByMonth { get; set; }

        public int? SearchSalaryTypeForCompareByMonth { get; set; }

        /// <summary>
        /// Mirrors the by-item check, but here the single month must have a value and the item code
        /// list must hold at least one entry.
        /// </summary>
        public bool IsSearchCriteriaByMonthValid
        {
            get
            {
                return (SearchBudgetHeadCodeByMonth.HasValue 
                        && SearchCostMonthByMonth.HasValue 
                        && SearchCostYearByMonth.HasValue 
                        && SearchBudgetItemCodeByMonth?.Any() == true);
            }
        }
    }
}
