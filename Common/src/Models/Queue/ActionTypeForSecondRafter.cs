/*
 * Explicit codes 1 to 3; a default zero matches no member.
 */
namespace Common.Models.Queue;

public enum ActionTypeForSecondRafter
{
    MoveToFree = 1,
    MoveToAbsent = 2,
    LinkBoth = 3,
}
