/*
 * Describes a budget item category lookup with an English Name and an Arabic_Name. Both names are
 * required and capped at 150 characters, with localized messages. The constructor creates Audit so
 * it is never null on a new instance.
 */
using System.ComponentModel.DataAnnotations;
using Models.Base;
using Models.Budget.Resources;

namespace Models.Budget
{
    public class BudgetItemCategoryModel
    {
        public int? BudgetItemCategoryCode { get; set; }
        [Display(ResourceType = typeof(BudgetItemCategoryRes), Name = "Name")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemCategoryRes), ErrorMessageResourceName = "NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(BudgetItemCategoryRes), ErrorMessageResourceName = "NameExceededMaxLength")]
        public string Name { get; set; }

        [Display(ResourceType = typeof(BudgetItemCategoryRes), Name = "Arabic_NameLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemCategoryRes), ErrorMessageResourceName = "Arabic_NameRequired")]
        [MaxLength(150, ErrorMessageResourceType = typeof(BudgetItemCategoryRes), ErrorMessageResourceName = "Arabic_NameExceededMaxLength")]
        public string Arabic_Name { get; set; }

        public CreateModifyModel Audit { get; set; }


        /// <summary>
        /// Giving Audit a value here lets callers fill audit fields without checking for null.
        /// </summary>
        public BudgetItemCategoryModel()
        {
            Audit = new CreateModifyModel();
        }
    }
}
