/*
 * Names the two ways an actual cost entry is recorded: manual editing or import.
 */
namespace Common
{
    public enum BudgetActualCostEntryType
    {
        ManualEditing = 1,
        Import = 2
    }
}
