/*
 * Records, per budget head, section and position, the budgeted and actual head counts, their
 * difference, and minimum, maximum and average salaries. It links to expected employee lines.
 * Every value is stored as given: nothing here derives DifferentCount from the two counts or the
 * average from the salaries.
 */
using Models.Base;
using System.Collections.Generic;

namespace Models.Budget
{
    public class BudgetNumericBudgetModel
    {
        public int? BudgetNumericBudgetCode { get; set; }

        public int BudgetHeadCode { get; set; }

        /// <summary>
        /// Section and position are identified by string codes, unlike the int codes used elsewhere
        /// in these models.
        /// </summary>
        public string SectionCode { get; set; }

        public string PositionCode { get; set; }

        public int BudgetCount { get; set; }

        public int ActualCount { get; set; }
        
        public int DifferentCount { get; set; }

        public double MaximumSalary { get; set; }

        public double MinimumSalary { get; set; }

        public double AverageSalary { get; set; }

       
        public virtual BudgetHeadModel BudgetHead { get; set; }

        public virtual ICollection<BudgetExpectedEmployeeModel> BudgetExpectedEmployees { get; set; }
        
    }
}
