/*
 * Free starts at 1, so Absent is 2 and Overdue is 3. Zero has no name.
 */
namespace Common.Models.Queue;

public enum AbsenceType
{
    Free =1,
    Absent,
    Overdue
}
