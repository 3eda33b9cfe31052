/*
 * Describes one item within a budget head (BudgetHeadCode): its category, calculation way, period
 * type, item number and optional comparison settings. It can carry an attached Excel file as a
 * name plus raw bytes. It links to its head and holds lists of employee details, expected
 * employees and different values. A few computed properties turn IsNeedCalculation into a number
 * or a style value and combine the code with a name. There is no constructor, so Audit, the lists
 * and the navigation properties stay null until assigned.
 */
using Models.Base;
using Models.Budget.Resources;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models.Budget
{
    public class BudgetItemModel
    {
        public int? BudgetItemCode { get; set; }

        public int BudgetHeadCode { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "BudgetItemCategoryCodeLbl")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "BudgetItemCategoryCodeRequired")]
        public int BudgetItemCategoryCode { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "Name")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "NameExceededMaxLength")]
        public string Name { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "Arabic_NameLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "Arabic_NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "Arabic_NameExceededMaxLength")]
        public string Arabic_Name { get; set; }
     
        /// <summary>
        /// GetValueOrDefault makes an unsaved item, whose code is null, display as "0 - " followed
        /// by the name.
        /// </summary>
        public string CodeNameEn { get { return string.Format("{0} - {1}", BudgetItemCode.GetValueOrDefault(), Name); } }

        public string CodeNameAr { get { return string.Format("{0} - {1}", BudgetItemCode.GetValueOrDefault(), Arabic_Name); } }

        /// <summary>
        /// Being nullable, a missing value binds as null and Required rejects it. On the
        /// non-nullable ints here, a missing value binds as 0 and passes Required.
        /// </summary>
        [Display(ResourceType = typeof(BudgetItemRes), Name = "CalculatedWayLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "CalculatedWayRequired")]
        public int? CalculatedWayCode { get; set; }
       
        public string FileName { get; set; }

        /// <summary>
        /// Holds the whole attached file in memory together with FileName.
        /// </summary>
        public byte[] AttachedExcelFileBytes { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "ItemPeriodTypeLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "ItemPeriodTypeRequired")]
        public int? ItemPeriodTypeCode { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "ItemNumberLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "ItemNumberRequired")]
        public int ItemNumber { get; set; }

        public bool CanEdit { get; set; }

        /// <summary>
        /// A list of ints with no default value, so it is null until a caller assigns it.
        /// </summary>
        public List<int> CompareTypeItemsExclude { get; set; }

        public int SaveStatus { get; set; }

        public bool IsNeedCalculation { get; set; }

        /// <summary>
        /// Gives IsNeedCalculation as 1 or 0 for consumers that need a number.
        /// </summary>
        public int IsNeedCalculationInt {
            get { return IsNeedCalculation ? 1 : 0; }
        }

        public string IsNeedCalculationFormat {
            // The semicolon is part of the returned value, "red;" or "auto;", so callers append it
            // directly without adding their own.
            get { return IsNeedCalculation ? "red;" : "auto;"; }
        }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "CompareTypeLabel")]
        public int? CompareType { get; set; }
        
        /// <summary>
        /// Kept as a string whatever the CompareType, so any parsing is left to the code that reads
        /// it.
        /// </summary>
        [Display(ResourceType = typeof(BudgetItemRes), Name = "CompareValueLabel")]
        public string CompareValue { get; set; }

        public CreateModifyModel Audit { get; set; }

        public virtual BudgetHeadModel BudgetHead { get; set; }

        /// <summary>
        /// The three child lists are declared virtual. BudgetEmployeeDetails is an ICollection,
        /// while the other two are List, so only those two offer index access.
        /// </summary>
        public virtual ICollection<BudgetEmployeeDetailModel> BudgetEmployeeDetails { get; set; }

        public virtual List<BudgetExpectedEmployeeModel> BudgetExpectedEmployees { get; set; }

        public virtual List<DifferentValueModel> DifferentValues { get; set; }
    }
}
