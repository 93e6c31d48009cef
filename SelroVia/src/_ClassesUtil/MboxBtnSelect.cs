/*
 * Holds a yes-or-no answer, with No set to 0 and Yes to 1.
 */
namespace SelroVia._ClassesUtil
{
    public enum MboxBtnSelect
    {
        No = 0,
        Yes = 1
    }
}
