/*
 * Describes one alternative value of a budget item: Arabic and English descriptions, an amount
 * with minimum and maximum bounds, a priority, an effect type and a calculation way, plus links to
 * its budget head, item, conditions and employee details. Display and Required attributes read
 * their labels and validation messages from the BudgetItemRes and CommonRes resource types by key,
 * so the UI text lives in resources. The constructor creates only Audit.
 */
namespace Models.Budget
{
    using System.Collections.Generic;
    using Models.Base;
    using Models.Base.Resources;
    using Models.Budget.Resources;
    using System.ComponentModel.DataAnnotations;

    public class DifferentValueModel
    {
        public int? DifferentValueCode { get; set; }

        public int BudgetItemCode { get; set; }

        /// <summary>
        /// With the DataAnnotations defaults, Required rejects both null and an empty string here,
        /// and the error text comes from the named resource key.
        /// </summary>
        [Display(ResourceType = typeof(BudgetItemRes), Name = "DescriptionAr")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "DescriptionArRequired")]
        public string DescriptionAr { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "DescriptionEn")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "DescriptionEnRequired")]
        public string DescriptionEn { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "Amount")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "AmountRequired")]
        public double Amount { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "EffectTypeLabel")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "EffectTypeRequired")]
        public int EffectTypeCode { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "MinimumAmount")]
        public double MinimumAmount { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "MaximumAmount")]
        public double MaximumAmount { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "Priority")]
        public int Priority { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "CalculatedWayValueLabel")]
        public string CalculatedWayValue { get; set; }

        /// <summary>
        /// The label comes from CommonRes, unlike the other labels here, which come from
        /// BudgetItemRes.
        /// </summary>
        [Display(ResourceType = typeof(CommonRes), Name = "Months")]
        public string Months { get; set; }

        public int? CalculatedWayCode { get; set; }

        public int BudgetHeadCode { get; set; }

        public CreateModifyModel Audit { get; set; }

        public virtual BudgetItemModel BudgetItem { get; set; }

        public virtual List<DifferentValueConditionModel> DifferentValueConditions { get; set; }

        public virtual List<BudgetEmployeeDetailModel> BudgetEmployeeDetails { get; set; }

        /// <summary>
        /// Audit is created so callers can set its fields without a null check. The three
        /// navigation properties are not set here and stay null until assigned.
        /// </summary>
        public DifferentValueModel()
        { 
            Audit = new CreateModifyModel();
        }
    }
}
