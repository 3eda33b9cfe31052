/*
 * Describes one actual cost entry: an amount charged against an employee for a given month and
 * year, with a cost type, an entry type and optional Gregorian and Hijri dates. The attributes
 * supply localized labels and error messages, and attribute validation enforces the required
 * fields, the amount range and the Hijri format. Validate then adds the one rule that spans
 * fields: manual entries must carry a CostDate. The constructor creates Audit, so a new instance
 * never has a null Audit.
 */
using Models.Base;
using Models.Budget.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Models.Base.Resources;

namespace Models.Budget
{
    public class BudgetActualCostModel : IValidatableObject
    {
        /// <summary>
        /// Nullable, so an entry can exist without a code assigned.
        /// </summary>
        public int? BudgetActualCostCode { get; set; }
        [Display(ResourceType = typeof(BudgetActualCostTypeRes), Name = "BudgetActualCostTypeLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetActualCostRes), ErrorMessageResourceName = "BudgetActualCostTypeRequired")]
        public int BudgetActualCostTypeCode { get; set; }
        /// <summary>
        /// Holds the related cost type object; only BudgetActualCostTypeCode carries the Required
        /// rule.
        /// </summary>
        [Display(ResourceType = typeof(BudgetActualCostTypeRes), Name = "BudgetActualCostTypeLabel")]
        public BudgetActualCostTypeModel BudgetActualCostType { get; set; }  

        [Display(ResourceType = typeof(BudgetActualCostRes), Name = "EmployeeCodeLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetActualCostRes), ErrorMessageResourceName = "EmployeeCodeRequired")]
        public int EmployeeCode { get; set; }
        /// <summary>
        /// The English and Arabic name properties share one label resource, so both display under
        /// the same caption.
        /// </summary>
        [Display(ResourceType = typeof(BudgetItemRes), Name = "EmployeeNameLabel")]
        public string EmployeeNameEn { get; set; }
        [Display(ResourceType = typeof(BudgetItemRes), Name = "EmployeeNameLabel")]
        public string EmployeeNameAr { get; set; }

        [Display(ResourceType = typeof(BudgetActualCostRes), Name = "CostEntryTypeLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetActualCostRes), ErrorMessageResourceName = "CostEntryTypeRequired")]
        public int CostEntryTypeCode { get; set; } //Manual OR By Import

        [Display(ResourceType = typeof(BudgetActualCostRes), Name = "CostMonthLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetActualCostRes), ErrorMessageResourceName = "CostMonthRequired")]
        public int CostMonth { get; set; }
        [Display(ResourceType = typeof(BudgetActualCostRes), Name = "CostYearLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetActualCostRes), ErrorMessageResourceName = "CostYearRequired")]
        public int CostYear { get; set; }
        [Display(ResourceType = typeof(BudgetActualCostRes), Name = "CostDateLabel")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:yyyy-MM-dd}")]
        public DateTime? CostDate { get; set; }
        [Display(ResourceType = typeof(BudgetActualCostRes), Name = "CostDateHijriLabel")]
        [HijriDate(ErrorMessageResourceType = typeof(ValidationMessageRes), ErrorMessageResourceName = "MsgInvalidHijriDateFormat")]
        public string CostDateHijri { get; set; }

        [Display(ResourceType = typeof(BudgetActualCostRes), Name = "AmountLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetActualCostRes), ErrorMessageResourceName = "AmountRequired")]
        [Range(1, int.MaxValue, ErrorMessageResourceType = typeof(BudgetActualCostRes), ErrorMessageResourceName = "AmountRange")]
        public double Amount { get; set; }

        [Display(ResourceType = typeof(BudgetActualCostRes), Name = "NotesLabel")]
        public string Notes { get; set; }     

        public CreateModifyModel Audit { get; set; }

        /// <summary>
        /// Creating Audit here lets callers set audit fields without a null check.
        /// </summary>
        public BudgetActualCostModel()
        {
            Audit = new CreateModifyModel();
        }

        /// <summary>
        /// Yields at most one result, and only for manual entries. Imported entries pass with or
        /// without a CostDate.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (CostEntryTypeCode == (int)Common.BudgetActualCostEntryType.ManualEditing)//== Manual Editing
            {
                if (!CostDate.HasValue)
                    yield return new ValidationResult(BudgetActualCostRes.CostDateRequired, new[] { "CostDate" });
            }

        }
    }
}
