/*
 * Declares an empty public class in the UICommon namespace.
 */
namespace UICommon
{
    public class UICommonPlaceholder
    {

    }
}
