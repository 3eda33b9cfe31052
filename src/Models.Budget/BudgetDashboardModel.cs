/*
 * Holds one planned versus actual amount pair for a budget item in a given year and month, for
 * display. YearMonth builds the period label from Year and Month.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Models.Base;
using Models.Base.Resources;
using Models.Budget.Resources;

namespace Models.Budget
{
   public class BudgetDashboardModel
    {
       public String Name { get; set; }
       public int BudgetItemCode { get; set; }
       public int Year { get; set; }
       public int Month { get; set; }
       public string YearMonth
       {
           get
           { return Year.ToString() + "/" + ( (Month > 9) ? Month.ToString() : string.Format("0{0}", Month));
           }
       }

       public double PlannedAmount { get; set; }
       public double ActualAMount { get; set; }
    }
}
