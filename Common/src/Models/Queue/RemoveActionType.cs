/*
 * Codes 1 to 3; MoveToFree and MoveToAbsent have the same numbers as in ActionTypeForSecondRafter.
 */
namespace Common.Models.Queue;

public enum RemoveActionType
{
    MoveToFree = 1,
    MoveToAbsent = 2,
    Remove = 3
}
