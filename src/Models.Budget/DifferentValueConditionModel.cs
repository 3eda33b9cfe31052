/*
 * Describes one condition of a different value: a column name, an operator code and up to two
 * operand values kept as strings. A flag marks whether those values are numeric or boolean rather
 * than text. ConditionText carries display text and is not generated from the other fields here.
 * The constructor creates Audit, while DifferentValue stays null until assigned.
 */
using Models.Base;
using Models.Budget.Resources;
using System.ComponentModel.DataAnnotations;

namespace Models.Budget
{
    public class DifferentValueConditionModel
    {
        public int? DifferentValueConditionCode { get; set; }
        public int DifferentValueCode { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "ColumnName")]
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "ColumnNameRequired")]
        public string ColumnName { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "Operator")]
        public int Operator { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "Value1")]
        public string Value1 { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "Value2")]
        public string Value2 { get; set; }

        /// <summary>
        /// The values stay strings either way; this flag is the only record of how they should be
        /// read.
        /// </summary>
        public bool IsNumberOrBoolean { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "ConditionText")]
        public string ConditionText { get; set; }

        public CreateModifyModel Audit { get; set; }

        public virtual DifferentValueModel DifferentValue { get; set; }

        /// <summary>
        /// Only Audit is created; the related DifferentValue object stays null.
        /// </summary>
        public DifferentValueConditionModel()
        {
            Audit = new CreateModifyModel();
        }
    }
}
