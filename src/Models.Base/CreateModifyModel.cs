/*
 * Declares an empty model class with no members of its own.
 */
namespace Models.Base
{
    public class CreateModifyModel
    {
    }
}
