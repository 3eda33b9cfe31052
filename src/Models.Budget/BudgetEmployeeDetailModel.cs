/*
 * Describes how an employee affects a budget item: the old, new and effect amounts, plus the year
 * and month when that effect ends. EndEffectDate and IsManualEditInt are computed views of the
 * stored fields. The constructor creates Audit. The navigation properties BudgetItem and
 * DifferentValue are left null until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Models.Budget.Resources;
using Models.Base;
using Models.Base.Resources;

namespace Models.Budget
{
    public class BudgetEmployeeDetailModel
    {
        public int BudgetEmployeeDetailCode { get; set; }
        public int BudgetItemCode { get; set; }
        [Display(ResourceType = typeof(BudgetItemRes), Name = "EmployeeCodeLabel")]
        public int EmployeeCode { get; set; }
        [Display(ResourceType = typeof(BudgetItemRes), Name = "EmployeeNameLabel")]
        public string EmployeeName { get; set; }
        [Display(ResourceType = typeof(BudgetItemRes), Name = "PositionNameLabel")]
        public string PositionName { get; set; }
        [Display(ResourceType = typeof(BudgetItemRes), Name = "SectionNameLabel")]
        public string SectionName { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "OldAmountLabel")]
        public double OldAmount { get; set; }
        [Display(ResourceType = typeof(BudgetItemRes), Name = "NewAmountLabel")]
        public double NewAmount { get; set; }
        /// <summary>
        /// Marked Required, but a double always has a value, so a missing entry arrives as 0 and
        /// passes.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(BudgetItemRes), ErrorMessageResourceName = "EffectAmountRequired")]
        public double EffectAmount { get; set; }
        public int EndEffectYear { get; set; }
        public int EndEffectMonth { get; set; }
        public bool IsManualEdit { get; set; }
        /// <summary>
        /// Gives IsManualEdit as 1 or 0 for consumers that need a number.
        /// </summary>
        public int IsManualEditInt
        {
            get { return IsManualEdit ? 1 : 0; }
        }
        public bool IsSelected { get; set; }

        [Display(ResourceType = typeof(BudgetItemRes), Name = "EndEffectDateLabel")]
       public DateTime EndEffectDate
        {
           get 
           {

               // A zero month means no end date, and the property returns DateTime.MinValue.
               // Otherwise it returns the first day of that month. An EndEffectYear outside 1 to
               // 9999, or a month above 12, makes the DateTime constructor throw
               // ArgumentOutOfRangeException.
               if (EndEffectMonth != 0)
                   return new DateTime(EndEffectYear, EndEffectMonth, 1);
               else
                   return DateTime.MinValue;
           }
       }

       
        public int? DifferentValueCode { get; set; }
        [Display(ResourceType = typeof(CommonRes), Name = "Year")]
        public int Year { get; set; }

        [Display(ResourceType = typeof(CommonRes), Name = "Months")]
        public int Month { get; set; }

        public int? EffectTypeCode { get; set; }

        public CreateModifyModel Audit { get; set; }
        public virtual BudgetItemModel BudgetItem { get; set; }

        public virtual DifferentValueModel DifferentValue { get; set; }



        /// <summary>
        /// Only Audit is created here; the related objects stay null.
        /// </summary>
        public BudgetEmployeeDetailModel()
        {
            Audit = new CreateModifyModel();
        }
    }
}
