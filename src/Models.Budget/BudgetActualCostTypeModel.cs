/*
 * Describes a cost type lookup with an English Name and an Arabic_Name. Both names are required
 * and limited to 150 characters, with localized messages. The constructor creates Audit so it is
 * never null on a new instance.
 */
using System.ComponentModel.DataAnnotations;
using Models.Base;
using Models.Budget.Resources;

namespace Models.Budget
{
 public   class BudgetActualCostTypeModel
    {
        public int? BudgetActualCostTypeCode { get; set; }
        [Display(ResourceType = typeof(BudgetActualCostTypeRes), Name = "Name")]
        [Required(ErrorMessageResourceType = typeof(BudgetActualCostTypeRes), ErrorMessageResourceName = "NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(BudgetActualCostTypeRes), ErrorMessageResourceName = "NameExceededMaxLength")]
        public string Name { get; set; }

        [Display(ResourceType = typeof(BudgetActualCostTypeRes), Name = "Arabic_NameLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetActualCostTypeRes), ErrorMessageResourceName = "Arabic_NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(BudgetActualCostTypeRes), ErrorMessageResourceName = "Arabic_NameExceededMaxLength")]
        public string Arabic_Name { get; set; }

        public CreateModifyModel Audit { get; set; }


        /// <summary>
        /// Giving Audit a value up front lets callers set its fields straight away.
        /// </summary>
        public BudgetActualCostTypeModel()
        {
            Audit = new CreateModifyModel();
        }

    }
}
