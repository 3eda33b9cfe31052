/*
 * Declares an empty quick-search model class with no members.
 */
namespace Models.Base
{
    public class QuickSearchModel
    {
    }
}
