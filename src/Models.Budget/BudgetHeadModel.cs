/*
 * Defines a budget period from FromYear/FromMonth to ToYear/ToMonth, both ends inclusive, with
 * English and Arabic names and status flags. Every date helper works on the first day of a month.
 * GetFromDate and GetToDate are the base, and the month list, range checks, period-end test and
 * Validate are all built on them. MonthsCount is derived from the four period fields, and its
 * Range attribute limits a period to 1 to 12 months. The constructor creates Audit, while the
 * three child collections are left null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Models.Base;
using Models.Budget.Resources;

namespace Models.Budget
{
    public class BudgetHeadModel : IValidatableObject
    {
        public int? BudgetHeadCode { get; set; }

        [Display(ResourceType = typeof(BudgetHeadRes), Name = "Name")]
        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "NameExceededMaxLength")]
        public string Name { get; set; }

        [Display(ResourceType = typeof(BudgetHeadRes), Name = "Arabic_NameLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "Arabic_NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "Arabic_NameExceededMaxLength")]
        public string Arabic_Name { get; set; }

        /// <summary>
        /// GetValueOrDefault makes an unsaved head, whose code is null, display as "0 - " followed
        /// by the name.
        /// </summary>
        public string CodeNameEn { get { return string.Format("{0} - {1}",  BudgetHeadCode.GetValueOrDefault(), Name); } }

        public string CodeNameAr { get { return string.Format("{0} - {1}", BudgetHeadCode.GetValueOrDefault(), Arabic_Name); } }

        [Display(ResourceType = typeof(BudgetHeadRes), Name = "FromYear")]
        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "FromYear")]
        public int FromYear { get; set; }

        [Display(ResourceType = typeof(BudgetHeadRes), Name = "FromMonth")]
        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "FromMonth")]
        public int FromMonth { get; set; }

        [Display(ResourceType = typeof(BudgetHeadRes), Name = "ToYear")]
        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "ToYear")]
        public int ToYear { get; set; }

        [Display(ResourceType = typeof(BudgetHeadRes), Name = "ToMonth")]
        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "ToMonth")]
        public int ToMonth { get; set; }
        
        /// <summary>
        /// Counts months inclusively. From month 11 of one year to month 2 of the next gives 1*12 +
        /// 2 - 11 + 1 = 4. A reversed period gives 0 or less and fails Range, and so does a period
        /// longer than 12 months.
        /// </summary>
        [Display(ResourceType = typeof(BudgetHeadRes), Name = "MonthsCount")]
        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "MonthsCountReqired")]
        [Range(1,12, ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "MonthsCountRange")]
        public int MonthsCount { get { return ((ToYear - FromYear) * 12 + ToMonth - FromMonth + 1); } }

        public string Comment { get; set; }

        [Display(ResourceType = typeof(BudgetHeadRes), Name = "ItemsCount")]
        [Required(ErrorMessageResourceType = typeof(BudgetHeadRes), ErrorMessageResourceName = "ItemsCount")]
        public int ItemsCount { get; set; }

        public bool IsClosed { get; set; }
        public bool IsCanceled { get; set; }

        public bool IsEditable { get; set; }


        public int MaxSaveStatus { get; set; }

        public bool CanDeleted { get; set; }

        public bool CanCollectEmployeeData { get; set; }
        public bool CanCollectNumericBudget { get; set; }

        public DateTime? BudgetSalaryDetailDate { get; set; }
        public string BudgetSalaryDetailDateHijri { get; set; }

        public DateTime? BudgetNumericBudgetDate { get; set; }
        public string BudgetNumericBudgetDateHijri { get; set; }
        public CreateModifyModel Audit { get; set; }

        /// <summary>
        /// Unpadded month first, for example "3/" then the year, unlike the zero-padded year-first
        /// label in BudgetDashboardModel.
        /// </summary>
        public string FromMonthYear { get{return FromMonth.ToString()+"/"+FromYear.ToString(); } }

        public string ToMonthYear { get { return ToMonth.ToString() + "/" + ToYear.ToString(); } }


        public BudgetHeadModel()
        {
            Audit = new CreateModifyModel();
        }

        public virtual ICollection<BudgetItemModel> BudgetItems { get; set; }
        public virtual ICollection<BudgetSalaryDetailModel> BudgetSalaryDetails { get; set; }
        public virtual ICollection<BudgetNumericBudgetModel> BudgetNumericBudgets { get; set; }

        /// <summary>
        /// Returns the first period month whose calendar month matches. If none matches,
        /// FirstOrDefault yields default(DateTime), which is DateTime.MinValue, so callers must
        /// check for that value rather than for null.
        /// </summary>
        public DateTime GetYearMonthByMonth(int month)
        {   
            return GetYearMonthByMonth().FirstOrDefault(p => p.Month == month);       
        }

        public List<DateTime> GetYearMonthByMonth()
        {

            // Steps one month at a time from the start month to the end month, inclusive. The list
            // is empty when the end is before the start. Months 11 to 2 give four entries.
            List<DateTime> listDateYearMonth = new List<DateTime>();
            var _toDate = GetToDate();
            for (var dt = GetFromDate(); dt <= _toDate; dt = dt.AddMonths(1))
            {
                listDateYearMonth.Add(dt);
            }
            return listDateYearMonth;  
        }

        /// <summary>
        /// Keeps only the month numbers and drops the years, so a period crossing a year end yields
        /// 11, 12, 1, 2.
        /// </summary>
        public List<int> GetMonthsList()
        {
            return GetYearMonthByMonth().Select(p => p.Month).ToList();
        }

        /// <summary>
        /// With a month outside 1 to 12, or a year outside 1 to 9999, the DateTime constructor
        /// throws. The same applies to GetToDate and to every method that calls either one,
        /// including Validate.
        /// </summary>
        public DateTime GetFromDate()
        {
            return new DateTime(FromYear, FromMonth, 1);
        }

        public DateTime GetToDate()
        {
            return new DateTime(ToYear, ToMonth, 1);
        }

        /// <summary>
        /// The period counts as ended from the first day of the month after ToMonth, judged by the
        /// local DateTime.Today. For ToMonth 6, that is from the first day of month 7.
        /// </summary>
        public bool IsBudgetHeadPeriodEnded()
        {
            return DateTime.Today >= GetToDate().AddMonths(1);
        }

        /// <summary>
        /// Builds the first of the given month, so the check is inclusive at both ends and works at
        /// month level.
        /// </summary>
        public bool IsYearMonthInRange(int year, int month)
        {
            var dtYearMon = new DateTime(year, month, 1);

            return dtYearMon >= GetFromDate() && dtYearMon <= GetToDate();

        }

        /// <summary>
        /// Compares full dates against the first day of the start and end months. A toDate later
        /// than the first day of the final month therefore counts as out of range.
        /// </summary>
        public bool IsYearMonthInRange(DateTime fromDate, DateTime toDate)
        {
            return (fromDate >= GetFromDate() && fromDate <= GetToDate() && toDate >= GetFromDate() && toDate <= GetToDate());
        }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {

            // The result is reported under the member name "GetToDate", not under a property, so
            // it only appears where that key is displayed.
            if (GetToDate() < GetFromDate()) //End Date Must be equal to or bigger than Start Date
                yield return new ValidationResult(BudgetHeadRes.FromMonthsAndYearBiggerThanToMonthsYears, new[] { "GetToDate" });
        }

    }
}
