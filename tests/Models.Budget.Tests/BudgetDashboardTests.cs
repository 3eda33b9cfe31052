/*
 * Tests two parts of the budget dashboard. The dashboard model's year/month text pads the month to
 * two digits. Each search form counts as valid only when all its criteria are set, and an empty or
 * null list counts as missing.
 */
using System.Collections.Generic;
using Xunit;

namespace Models.Budget.Tests
{
    public class BudgetDashboardTests
    {
        [Fact]
        public void Year_month_pads_the_month_to_two_digits()
        {
            Assert.Equal("2025/03", new BudgetDashboardModel { Year = 2025, Month = 3 }.YearMonth);
            Assert.Equal("2025/11", new BudgetDashboardModel { Year = 2025, Month = 11 }.YearMonth);
        }

        [Fact]
        public void Search_by_item_is_valid_only_with_every_criterion()
        {
            // Starts from a fully filled by-item search, so each later change removes exactly one
            // criterion.
            var search = new SearchBudgetDashBoard { SearchBudgetHeadCodeByItem = 1, SearchBudgetItemCodeByItem = 2, SearchCostYearByItem = 2025, SearchCostMonthByItem = new List<int> { 3 } };
            Assert.True(search.IsSearchCriteriaByItemValid);

            // An empty month list fails just as a null one does, so having the list object is not
            // enough.
            search.SearchCostMonthByItem.Clear();
            Assert.False(search.IsSearchCriteriaByItemValid);

            search.SearchCostMonthByItem = null;
            Assert.False(search.IsSearchCriteriaByItemValid);

            search.SearchCostMonthByItem = new List<int> { 3 };
            search.SearchBudgetItemCodeByItem = null;
            Assert.False(search.IsSearchCriteriaByItemValid);
        }

        [Fact]
        public void Search_by_month_is_valid_only_with_every_criterion()
        {
            var search = new SearchBudgetDashBoard { SearchBudgetHeadCodeByMonth = 1, SearchBudgetItemCodeByMonth = new List<int> { 2 }, SearchCostYearByMonth = 2025, SearchCostMonthByMonth = 3 };
            Assert.True(search.IsSearchCriteriaByMonthValid);

            // In the by-month form the item codes are the list, while the month is a single
            // nullable value.
            search.SearchBudgetItemCodeByMonth.Clear();
            Assert.False(search.IsSearchCriteriaByMonthValid);

            search.SearchBudgetItemCodeByMonth = new List<int> { 2 };
            search.SearchCostMonthByMonth = null;
            Assert.False(search.IsSearchCriteriaByMonthValid);
        }
    }
}
